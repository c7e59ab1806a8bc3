using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;

using BrireRio;
using Selsaro_Formularios;
using Selsaro_Controles;

using CalraVo._1_Datos;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_Pago_Controladora
    {
        /// <summary>
        /// Deletes the current payment only after the user confirms. Nothing in the background task
        /// touches the form; all UI updates happen in TareaAsincrona_BorrarDatos_Completed.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // Disabling the form stops further input while the delete runs; the Completed
                    // handler and the catch below are the only places that re-enable it.
                    g_frm_P_Pago.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // Handlers must be attached before RunWorkerAsync, or a fast worker could
                    // finish with no Completed handler to close the wait dialog.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    // The worker starts before ShowDialog because ShowDialog blocks this method
                    // until the Completed handler closes the dialog; starting it afterwards would
                    // never run.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Mirrors the cleanup in the Completed handler so a failure while setting up the
                // worker does not leave the dialog open or the form disabled.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_Pago.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Runs on a worker thread, so it only builds a result model. The finally block guarantees
        /// e.Result is set on every path, which the Completed handler relies on when it casts
        /// e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                mdl_ValorDevuelto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs after DoWork finishes. Closing the wait dialog first lets the blocked ShowDialog in
        /// BorrarDatos return, and the form is re-enabled whether the delete worked or not.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_Pago.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // A failed result with a blank message shows nothing to the user.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    { Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje); }
                }
                else
                {
                    // On success only one caller is told about the deletion: the originating list
                    // screen takes precedence, and the F3 selector that opened this screen is used
                    // only when there is no list screen.
                    if (g_frm_P_Pago.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_Pago.P_Base_F3Origen != null)
                    {
                        g_frm_P_Pago.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }

                    // The modified flag is cleared before Salir_P_Base so leaving is not treated
                    // as abandoning unsaved edits of a record that no longer exists.
                    g_frm_P_Pago.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_Pago.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Performs the delete through the payments data object and converts any exception into a
        /// failed result instead of letting it reach DoWork.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // With no payment model loaded, -1 is passed as the id rather than dereferencing
                // null.
                mdl_ValorDevuelto = g_obj_COM_Pagos_Datos.Borrar(g_mdl_COM_Pagos != null ? g_mdl_COM_Pagos.id : -1);
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/BorrarDatos_Final");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }
        /// <summary>
        /// Sets the predefined payment key selector for the given supplier. It first tries the
        /// supplier's own predefined header from the master-data library. If the supplier has none
        /// or is not found, it falls back to the accounting library's default header for the
        /// payments predefined file. Any exception, including a missing assembly, type or method,
        /// is swallowed and leaves the selector as it was.
        /// </summary>
        public void Rellenar_DatosProveedor(Int64 _lng_idProveedor)
        {
            try
            {
                Assembly inaLibrerias_Maestros = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type intLibrerias_DatosMaestros_Tipo = inaLibrerias_Maestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object inoLibrerias_DatosMaestros_Clase = System.Activator.CreateInstance(intLibrerias_DatosMaestros_Tipo);
                System.Reflection.MethodInfo imiLibrerias_DatosMaestros_Procedimiento = inoLibrerias_DatosMaestros_Clase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The supplier id followed by seven true flags is passed positionally. The target
                // method must take exactly these eight arguments in this order, or Invoke throws
                // and the catch below leaves the selector unchanged.
                Object[] iobLibrerias_ValoresParametros = { _lng_idProveedor, true, true, true, true, true, true, true };
                MAE_Proveedores mdl_Proveedores = (MAE_Proveedores)imiLibrerias_DatosMaestros_Procedimiento.Invoke(inoLibrerias_DatosMaestros_Clase, iobLibrerias_ValoresParametros);

                // bol_Asignado becomes true only when the supplier supplied a header, so the
                // default lookup below runs just when it did not, including when the supplier
                // model comes back null.
                Boolean bol_Asignado = false;
                if (mdl_Proveedores != null)
                {
                    if (mdl_Proveedores.CTA_PredefinidosCabeceras1 != null)
                    {
                        // The id, code, description and deletion date are copied together so the
                        // selector shows a consistent header, including whether it is marked
                        // deleted.
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = mdl_Proveedores.CTA_PredefinidosCabeceras1.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = mdl_Proveedores.CTA_PredefinidosCabeceras1.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = mdl_Proveedores.CTA_PredefinidosCabeceras1.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl_Proveedores.CTA_PredefinidosCabeceras1.fechaBorrado;
                        bol_Asignado = true;
                    }
                }

                if (!bol_Asignado)
                {
                    Assembly inaLibrerias_Contabilidad = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type intLibrerias_DatosContabilidad_Tipo = inaLibrerias_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    Object inoLibrerias_DatosContabilidad_Clase = System.Activator.CreateInstance(intLibrerias_DatosContabilidad_Tipo);
                    System.Reflection.MethodInfo imiLibrerias_DatosContabilidad_Procedimiento = inoLibrerias_DatosContabilidad_Clase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // The default lookup takes a single argument, the id of the payments
                    // predefined file.
                    Object[] iobLibrerias_ValoresParametros1 = { Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id };
                    CTA_PredefinidosCabeceras mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)imiLibrerias_DatosContabilidad_Procedimiento.Invoke(inoLibrerias_DatosContabilidad_Clase, iobLibrerias_ValoresParametros1);
                    
                    // The default is used only if it exists and its idPredefinidoFichero is set
                    // and equal to the payments file id. A header tied to another file, or one
                    // with no file, leaves the selector untouched.
                    if (mdl_CTA_PredefinidosCabeceras != null && mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.HasValue && mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id))
                    {
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = mdl_CTA_PredefinidosCabeceras.id;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = mdl_CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = mdl_CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl_CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Writes one confirmation date, or null, to every payment id in the list through a
        /// background task. g_bol_GrabarDatos_TerminoCorrectamente starts as true and is set to
        /// false by the Completed handler or by the catch here on failure. Because ShowDialog
        /// blocks until the task completes, a caller can read that flag as soon as this method
        /// returns.
        /// </summary>
        public void Actualizar_FechaConfirmacion_Pagos(List<Int64> _lst_id, DateTime? _dtt_FechaConfirmacion)
        {
            try
            {
                this.g_bol_GrabarDatos_TerminoCorrectamente = true;
                g_frm_P_Pago.Enabled = false;

                this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());
                
                // RunWorkerAsync accepts a single argument, so the id list goes in slot 0 and the
                // date in slot 1. DoWork reads them back by those indexes, so this order must be
                // kept.
                List<Object> inlst_Objetos = new List<Object>();
                inlst_Objetos.Add(_lst_id);
                inlst_Objetos.Add(_dtt_FechaConfirmacion);

                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos = new BackgroundWorker();
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos.DoWork += new DoWorkEventHandler(TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork);
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_Completed);
                g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos.RunWorkerAsync(inlst_Objetos);

                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                this.g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (this.g_frm_PE_Esperando != null) { this.g_frm_PE_Esperando.Close(); this.g_frm_PE_Esperando = null; }
                g_frm_P_Pago.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/Actualizar_FechaConfirmacion_Pagos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Unpacks the id list and date and calls Actualizar_Confirmacion. The finally block always
        /// stores a result in e.Result.
        /// </summary>
        private void TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Starting as false means any path that skips the data call reports failure.
            mdl_ValorDevuelto.TodoCorrecto = false;

            try
            {
                List<Object> inlst_Objetos = (List<Object>)e.Argument;
                mdl_ValorDevuelto = g_obj_COM_Pagos_Datos.Actualizar_Confirmacion((List<Int64>)inlst_Objetos[0], (DateTime?)inlst_Objetos[1]);
                // The requested date is stored in Objeto after the data call so the Completed
                // handler can show exactly what was written; a null date is carried through as
                // null.
                mdl_ValorDevuelto.Objeto = (DateTime?)inlst_Objetos[1];
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }
        /// <summary>
        /// Closes the wait dialog and re-enables the form before looking at the result. Success
        /// updates the screen's confirmed-date field, and failure clears the flag read by callers
        /// of Actualizar_FechaConfirmacion_Pagos.
        /// </summary>
        private void TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_Pago.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    this.g_bol_GrabarDatos_TerminoCorrectamente = false;

                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    { Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje); }
                }
                else
                {
                    // The date is formatted as day/month/four-digit year; a null date empties the
                    // field, so clearing the confirmation also clears the display.
                    DateTime? inDtt_Valor = (DateTime?)mdl_ValorDevuelto.Objeto;
                    if (inDtt_Valor.HasValue)
                    { g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha = inDtt_Valor.Value.ToString("dd/MM/yyyy"); }
                    else
                    { g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha = ""; }

                    // The screen now matches the stored data, so the modified flag is cleared.
                    g_frm_P_Pago.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_Actualizar_FechaConfirmacion_Pagos_Completed");
            }
        }
        /// <summary>
        /// Refreshes the document's accounting state and the dumped-entries list, then sets the two
        /// state buttons and the read-only mode to match.
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            try
            {
                // State and list are reset first, so with no payment loaded the state reads as
                // open and the list is empty. The buttons and read-only mode are left as they were
                // in that case.
                g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                if (g_lst_CTA_VolcadoCabecera != null) { g_lst_CTA_VolcadoCabecera.Clear(); }

                if (g_mdl_COM_Pagos != null)
                {
                    // Only headers for this payment that belong to the payments predefined file
                    // are requested. The list returned by the accounting library replaces the one
                    // cleared above.
                    List<Int64> inlst_TipoDocumento_Predefinido = new List<Int64>();
                    inlst_TipoDocumento_Predefinido.Add(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id);

                    Assembly inaLibrerias_Contabilidad = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type intLibrerias_DatosContabilidad_Tipo = inaLibrerias_Contabilidad.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    Object inoLibrerias_DatosContabilidad_Clase = System.Activator.CreateInstance(intLibrerias_DatosContabilidad_Tipo);
                    System.Reflection.MethodInfo imiLibrerias_DatosContabilidad_Procedimiento = inoLibrerias_DatosContabilidad_Clase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                    Object[] iobLibrerias_ValoresParametros = { g_mdl_COM_Pagos.id, inlst_TipoDocumento_Predefinido };
                    g_lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)imiLibrerias_DatosContabilidad_Procedimiento.Invoke(inoLibrerias_DatosContabilidad_Clase, iobLibrerias_ValoresParametros);
                }

                if (g_mdl_COM_Pagos != null)
                {
                    // The state comes from the data layer rather than from the loaded model, so it
                    // reflects changes made since the record was loaded.
                    g_str_Estado = g_obj_COM_Pagos_Datos.Obtener_Estado(g_mdl_COM_Pagos.id);
                    // Closed state: the dump button shows the disabled image with Tag "0", the
                    // close/open button shows the image for undoing the close with Tag "1", and
                    // the form becomes read-only.
                    if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        g_frm_P_Pago.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CerradoDesactivado;
                        Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_Pago.Selsaro_Button_Volcado);
                        g_frm_P_Pago.Selsaro_Button_Volcado.Tag = "0";

                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Despensado;
                        Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_Pago.Selsaro_Button_CerrarAbrir);
                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Tag = "1";

                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_Pago, true);
                    }
                    else if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Despensado;
                        Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_Pago.Selsaro_Button_CerrarAbrir);
                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Tag = "1";

                        g_frm_P_Pago.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CerradoActivado;
                        Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_Pago.Selsaro_Button_Volcado);
                        g_frm_P_Pago.Selsaro_Button_Volcado.Tag = "1";

                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_Pago, true);
                    }
                    else
                    {
                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Cerrado;
                        Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_Pago.Selsaro_Button_CerrarAbrir);
                        g_frm_P_Pago.Selsaro_Button_CerrarAbrir.Tag = "0";

                        g_frm_P_Pago.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CerradoDesactivado;
                        Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_Pago.Selsaro_Button_Volcado);
                        g_frm_P_Pago.Selsaro_Button_Volcado.Tag = "0";

                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_Pago, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/Mostrar_CerradoVolcado");
            }
        }
        /// <summary>
        /// Closes the current payment document in a background task. Unlike delete and
        /// confirmation, the form is not disabled and the worker is not kept in a field. The modal
        /// wait dialog is what blocks input until the Completed handler closes it.
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                BackgroundWorker inTareaAsincrona = new BackgroundWorker();
                inTareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Cerrar_Documento_DoWork);
                inTareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cerrar_Documento_Completed);
                inTareaAsincrona.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/Cerrar_Documento");
            }
        }
        /// <summary>
        /// Runs validation and the close inside a TransactionScope with Required, so the work joins
        /// an ambient transaction if one exists or creates a new one. Only a successful close
        /// commits. A failed validation, a failed close or any exception leaves Complete uncalled,
        /// so the scope's work is not committed.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Mensaje = "";

            using (TransactionScope inTS = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // When validation fails, its result, with its own message, is returned
                    // unchanged and the accounting library is never called.
                    INTERNO_ValorDevuelto_Modelo inlstValidar = this.ValidarDatos_CerrarDocumento();
                    if (inlstValidar.TodoCorrecto)
                    {
                        List<Int64> inlst_TipoDocumento_Predefinido = new List<Int64>();
                        List<Object> inlst_Variables = new List<Object>();

                        // The close method is always given four positional arguments, but their
                        // contents depend on whether the accounting module is active. With it
                        // active they are a list holding the payment's predefined header id, the
                        // payment id, the screen option and null. Without it they are null, -1,
                        // the screen option and a list holding the payment id.
                        if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                        {
                            // idPredefinidoCabecera_Pago must have a value when accounting is
                            // active. Reading Value while it is null throws, and that ends in the
                            // generic close-failed result below.
                            inlst_TipoDocumento_Predefinido.Add(g_mdl_COM_Pagos.idPredefinidoCabecera_Pago.Value);
                            inlst_Variables.Add(inlst_TipoDocumento_Predefinido);
                            inlst_Variables.Add(g_mdl_COM_Pagos.id);
                            inlst_Variables.Add(g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.opcion);
                            inlst_Variables.Add(null);
                        }
                        else
                        {
                            List<Int64> inlstCasoCarteras = new List<Int64>();
                            inlstCasoCarteras.Add(g_mdl_COM_Pagos.id);

                            inlst_Variables.Add(null);
                            inlst_Variables.Add(-1);
                            inlst_Variables.Add(g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.opcion);
                            inlst_Variables.Add(inlstCasoCarteras);
                        }

                        // The close method lives in the accounting library even when the
                        // accounting module is inactive; only its arguments change.
                        Assembly inaLibrerias_Cuentas_Documentos = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        Type intLibrerias_Cuentas_Documentos_Tipo = inaLibrerias_Cuentas_Documentos.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        Object inoLibrerias_Cuentas_Documentos_Clase = System.Activator.CreateInstance(intLibrerias_Cuentas_Documentos_Tipo);
                        System.Reflection.MethodInfo imiLibrerias_Cuentas_Documentos_Procedimiento = inoLibrerias_Cuentas_Documentos_Clase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance);
                        Object[] iobLibrerias_ValoresParametros = inlst_Variables.ToArray();

                        mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)imiLibrerias_Cuentas_Documentos_Procedimiento.Invoke(inoLibrerias_Cuentas_Documentos_Clase, iobLibrerias_ValoresParametros);
                    }
                    else
                    {
                        mdl_ValorDevuelto = inlstValidar;
                    }

                    // Complete is called only for a successful result.
                    if (mdl_ValorDevuelto.TodoCorrecto)
                    { inTS.Complete(); }

                    inTS.Dispose();
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    inTS.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    inTS.Dispose();
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    inTS.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                finally
                {
                    // Every path, including the catches, stores the model in e.Result for the
                    // Completed handler.
                    e.Result = mdl_ValorDevuelto;
                }
            }
        }
        /// <summary>
        /// Closes the wait dialog, which lets the blocked ShowDialog in Cerrar_Documento return,
        /// then applies the outcome. Success refreshes the state buttons and read-only mode,
        /// updates the origin list, and reloads the purchase portfolio grid. Failure shows the
        /// returned message without checking whether it is blank.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            try
            {
                INTERNO_ValorDevuelto_Modelo inRespuesta = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (inRespuesta.TodoCorrecto)
                {
                    // Re-reading the state from the data layer locks the form and switches the
                    // buttons to the closed appearance.
                    Mostrar_CerradoVolcado();

                    // The origin list gets the new closed state in its "estado" column for this
                    // payment, and then a portfolio refresh for the payment option.
                    if (g_frm_P_Pago.P_Base_PantallaOrigen != null)
                    {
                        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> inlst = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        inlst.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_Pagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(inlst, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificado);
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_PAGO, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Carteras);
                    }

                    // The portfolio grid is reloaded with all document types for the id held in
                    // g_mdl_INTERNO_COM_FacturasCabecera_Modelo, so it reflects the entries
                    // produced by the close.
                    g_frm_P_Pago.CTU_Cartera_Compras_Pagos.Rellenar_DataGrid(Selsaro_Aplicacion.General.Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Todos, this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
                }
                else
                {
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(inRespuesta.Mensaje);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_Cerrar_Documento_Completed");
            }
        }
    }
}
