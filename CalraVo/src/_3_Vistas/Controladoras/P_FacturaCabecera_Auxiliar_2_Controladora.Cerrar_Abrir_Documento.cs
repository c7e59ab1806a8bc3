/*
 * Closes and reopens the accounting state of the invoice header shown on this form, and keeps the
 * screen in step with that state. Cerrar_Documento and Abrir_Documento each show a modal wait
 * dialog while a BackgroundWorker makes the change off the UI thread. Closing first checks that
 * the invoice has summary lines; opening runs its update inside a transaction. Each worker always
 * returns an INTERNO_ValorDevuelto_Modelo, and the completion handler, back on the UI thread,
 * closes the dialog and then either applies the new state or shows the message. To apply it, the
 * handler stores the state on the model, calls Mostrar_CerradoAbierto to set the button and the
 * read-only mode, updates the origin listing and refills the purchase portfolio grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Transactions;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;

using BrireRio;

using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas;
using CalraVo._3_Vistas.Controladoras;
using CalraVo._3_Vistas.Listados;


using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {

        #region CERRAR - ABIERTO DOCUMENTOS

        /// <summary>
        /// Any state other than the closed value, including a missing, empty or blank one, is shown
        /// as open: button image ABIERTO, Tag "0" and editable controls. Example: estado "   "
        /// trims to length 0, so g_str_Estado keeps the open value.
        /// </summary>
        public void Mostrar_CerradoAbierto()
        {
            // Por defecto asignamos la que corresponde a estado abierto.
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ABIERTO;
            Imagenes.Asignar_Imagen(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_CerrarAbrir);
            // Tag records the state on the button: "0" for open, "1" for closed.
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_CerrarAbrir.Tag = "0";

            // Si consiguimos el objeto, pues directamente con sus campos.
            if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
            {
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado.Trim().Length > 0)
                {
                    g_str_Estado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado;
                }
            }

            // The comparison is exact and case-sensitive, so only the closed constant itself
            // switches the screen to read-only.
            if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.CERRADO;
                Imagenes.Asignar_Imagen(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_CerrarAbrir);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_CerrarAbrir.Tag = "1";

                // Ponemos toda la pantalla en solo lectura.
                SoloLectura.Empezar(g_frm_P_FacturaCabecera_Auxiliar_2, true);
            }
            else
            {
                // Called explicitly with false so a screen left read-only by an earlier closed
                // state becomes editable again after reopening.
                SoloLectura.Empezar(g_frm_P_FacturaCabecera_Auxiliar_2, false);
            }
        }


        /// <summary>
        /// Starts the close on a worker and shows the wait dialog. Errors raised while starting are
        /// logged and the dialog is dropped; nothing is thrown to the caller.
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                // Kept in a field so the completion handler, which runs later, can close it.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());
                BackgroundWorker TareaAsincrona_Cerrar_Documento = new BackgroundWorker();
                TareaAsincrona_Cerrar_Documento.DoWork += new DoWorkEventHandler(TareaAsincrona_Cerrar_Documento_DoWork);
                TareaAsincrona_Cerrar_Documento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cerrar_Documento_Completed);
                TareaAsincrona_Cerrar_Documento.RunWorkerAsync();
                // Blocks until the completion handler closes the dialog; the completion event is
                // posted back to the UI thread and handled by this dialog's message loop.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Cerrar_Documento");
            }
        }

        /// <summary>
        /// Runs on the worker thread. Validation runs first, and the state is written as closed
        /// only when it passes; otherwise the validation result, with its message, becomes the
        /// result.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Validacion = ValidarDatos_CerrarDocumento();

                if (mdl_INTERNO_ValorDevuelto_Modelo_Validacion.TodoCorrecto)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_FacturasCabecera_Datos.Actualizar_Estado(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                }
                else
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Validacion;
                }
            }
            catch (ThreadAbortException Z_Ex)
            {
                Control_Errores.Errores_Log("", Z_Ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged again here; it only becomes the generic
                // close-error message.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            finally
            {
                // Set in finally so the completion handler receives a model to cast whichever path
                // ran.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The wait dialog is closed first, on success and on failure alike, which ends the
            // ShowDialog call in Cerrar_Documento.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // DoWork catches every exception and sets Result in finally, so this cast gets a
            // model.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                // The in-memory model is updated before Mostrar_CerradoAbierto, which reads estado
                // from it to pick the button image and the read-only mode.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;

                // Activamos el nuevo modo en pantalla.
                Mostrar_CerradoAbierto();

                // Actualizamos en el listado.
                if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen != null)
                {
                    // The origin listing exists only when this form was opened from one; it
                    // receives the new estado for this invoice id as a modification, so its row
                    // changes without a reload.
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.MODIFICACION);
                }

                // Me aseguro que he rellenado.
                g_frm_P_FacturaCabecera_Auxiliar_2.CTU_Cartera_Compras_FacturaCabecera_Auxiliar_2.Rellenar_DataGrid(
                        Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.FACTURA_CABECERA,
                        g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, true);
            }
            else
            {
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }


        /// <summary>
        /// Called from the close worker before the state is written. The only rule checked is that
        /// the invoice has at least one summary line; with no model loaded, id -1 is looked up. On
        /// failure, the delegation code box is returned in Objeto together with the no-lines
        /// message.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // Validaciones previas, como por ejemplo los campos vacíos.
                // Antes de guardar, miramos que todos los datos requeridos esten rellenos.

                List<COM_FacturasCabecera_Resumen> lst_COM_FacturasCabecera_Resumen = Obtener_LineasResumen_Panel(g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1);
                // A null list and an empty list both count as having no lines.
                if (lst_COM_FacturasCabecera_Resumen == null || lst_COM_FacturasCabecera_Resumen.Count == 0)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_FACTURAS_VALIDACION_NOHAYLINEAS();
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
            }
            catch (Control_Errores)
            {
                // Any error during validation reports failure with the general validation message,
                // so the close does not go ahead.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/ValidarDatos_CerrarDocumento");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Same pattern as Cerrar_Documento, but opening runs no validation before the update.
        /// </summary>
        public void Abrir_Documento()
        {
            try
            {
                // The field is shared with the close flow, and the completion handler clears it.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());
                BackgroundWorker TareaAsincrona_Abrir_Documento = new BackgroundWorker();
                TareaAsincrona_Abrir_Documento.DoWork += new DoWorkEventHandler(TareaAsincrona_Abrir_Documento_DoWork);
                TareaAsincrona_Abrir_Documento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Abrir_Documento_Completed);
                TareaAsincrona_Abrir_Documento.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Abrir_Documento");
            }
        }

        /// <summary>
        /// Runs on the worker thread inside a Required transaction scope, which joins an ambient
        /// transaction if one exists or starts a new one. Complete is called only when the data
        /// layer reports success, so a reported failure or an exception leaves the scope
        /// uncompleted and the transaction aborts when it is disposed.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // Transacción.
            using (TransactionScope Z_obj_Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_FacturasCabecera_Datos.Actualizar_Estado(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // Without this call, disposing the scope would abort even a successful
                        // update.
                        Z_obj_Transaccion.Complete();
                    }
                }
                catch (ThreadAbortException Z_Ex)
                {
                    Control_Errores.Errores_Log("", Z_Ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    // Every failure path sets the open-error message; a Control_Errores is not
                    // logged again.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                    Z_obj_Transaccion.Dispose();
                }
                catch (Control_Errores)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                    Z_obj_Transaccion.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                    Z_obj_Transaccion.Dispose();
                }
                finally
                {
                    Z_obj_Transaccion.Dispose();
                    // Set in finally so the completion handler always gets a model.
                    e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }

        /// <summary>
        /// Mirror of the close handler: on success the model becomes open, and
        /// Mostrar_CerradoAbierto makes the screen editable again.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // DoWork catches every exception and sets Result in finally, so this cast gets a
            // model.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

            if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                // Set before Mostrar_CerradoAbierto, which reads it.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

                // Activamos el nuevo modo en pantalla.
                Mostrar_CerradoAbierto();

                // Actualizamos en el listado.
                if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen != null)
                {
                    // Tells the origin listing that this invoice's estado is now open.
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.MODIFICACION);
                }

                // Me aseguro que he rellenado.
                g_frm_P_FacturaCabecera_Auxiliar_2.CTU_Cartera_Compras_FacturaCabecera_Auxiliar_2.Rellenar_DataGrid(
                        Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.FACTURA_CABECERA,
                        g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, true);
            }
            else
            {
                // On failure the model keeps its previous state, and only the worker's message is
                // shown.
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        #endregion CERRAR - ABIERTO DOCUMENTOS


    }
}
