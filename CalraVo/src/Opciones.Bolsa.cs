/*
 * Routes "bolsa" operations to one data class per option string: adding and removing record ids,
 * listing them, and filtering candidate ids. Add and remove run on a BackgroundWorker whose DoWork
 * picks a data class from g_str_Opcion and passes it g_lst_ids. DoWork returns an
 * INTERNO_ValorDevuelto_Modelo through e.Result. The matching Completed handler then closes the
 * modal g_frm_PE_Esperando and either shows the error or updates the origin form's rows, marking
 * the field true on add and false on remove. The start-up routine must fill the shared fields
 * (g_str_Opcion, g_lst_ids, g_frm_P_Base_Origen) before the worker starts, because neither handler
 * takes arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
//
using Selsaro_Aplicacion.General;
using CalraVo._1_Datos;
//
using System.Data.Entity;
//
using Selsaro_Formularios;
//
namespace CalraVo
{
    public partial class Opciones
    {
        #region Agregar Bolsa

        /// <summary>
        /// Sección Agregar Bolsa
        /// </summary>
        #region AGREGAR_BOLSA
        private string g_str_AGREGARBOLSA_NombreCampo_Bolsa = "";
        /// <summary>
        /// Worker-thread body for adding ids. Each branch accepts both the plain option and its
        /// _BOLSA variant, so the same call works from either listing. If no option matches, the
        /// freshly built model is returned unchanged and no data class is called.
        /// </summary>
        private void TareaAsincrona_AgregarBolsa_DoWork(object sender, DoWorkEventArgs e)
        {
            // Built before the try so the catch blocks can mark it failed and the finally block
            // can always hand it to Completed.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                //
                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA))
                {
                    // The field name set here is read later by
                    // TareaAsincrona_AgregarBolsa_Completed to tell the origin listing which
                    // column to change; every branch sets the same value.
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_FacturasCabecera_Bolsa_Datos r = new COM_FacturasCabecera_Bolsa_Datos();
                    // The whole id list goes to the data class in one call, and its returned model
                    // replaces the default one.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_DevolucionesPagos_Bolsa_Datos r = new COM_DevolucionesPagos_Bolsa_Datos();
                    // Same pattern as the invoice branch, for devoluciones de pago.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_EntradasMercanciaCabecera_Bolsa_Datos r = new COM_EntradasMercanciaCabecera_Bolsa_Datos();
                    // Same pattern, for entradas de mercancía.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_Pagos_Bolsa_Datos r = new COM_Pagos_Bolsa_Datos();
                    // Same pattern, for pagos.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_PedidosComprasCabecera_Bolsa_Datos r = new COM_PedidosComprasCabecera_Bolsa_Datos();
                    // Same pattern, for pedidos de compra.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_SolicitudesOfertaCabecera_Bolsa_Datos r = new COM_SolicitudesOfertaCabecera_Bolsa_Datos();
                    // Same pattern, for solicitudes de oferta.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    g_str_AGREGARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_Vencimientos_Bolsa_Datos r = new COM_Vencimientos_Bolsa_Datos();
                    // Same pattern, for vencimientos.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Grabar(g_lst_ids);
                }
            }
            catch (System.Threading.ThreadAbortException tae) { Control_Errores.Errores_Log("", tae, "Opciones/TareaAsincrona_AgregarBolsa_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Control_Errores) { mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "Opciones/TareaAsincrona_AgregarBolsa_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            finally { e.Result = mdl_INTERNO_ValorDevuelto_Modelo; }
        }
        /// <summary>
        /// Runs after DoWork finishes, on the thread that started the worker. It gets the result,
        /// reports failures, and refreshes the origin listing.
        /// </summary>
        private void TareaAsincrona_AgregarBolsa_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed before anything else so that the ShowDialog call in the
            // starting method returns even if the code below fails. Nulling the field lets the
            // next run create a fresh form.
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            // A failed save only shows the message from the model and returns, leaving the origin
            // listing untouched.
            try
            {
                //
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                //
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto) { Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje); return; }
                //
                if (g_frm_P_Base_Origen != null)
                {
                    // One update entry is built per added id, all with the value true, and sent in
                    // a single call.
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_ntr_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    foreach (long o in g_lst_ids)
                    {
                        // Example: ids [5, 9] produce two entries, (5, "Bolsa", true) and (9,
                        // "Bolsa", true).
                        lst_ntr_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(o, g_str_AGREGARBOLSA_NombreCampo_Bolsa, true));
                    }
                    // Actualizar tells the origin form to change the field in rows it already
                    // shows.
                    g_frm_P_Base_Origen.P_Base_ActualizarRegistros_Campo(lst_ntr_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.Actualizar);
                }
            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "Opciones/TareaAsincrona_AgregarBolsa_Completed"); Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA()); }
        }
        #endregion AGREGAR_BOLSA



        /// <summary>
        /// Sección Borrar Bolsa
        /// </summary>
        #region BORRAR_BOLSA
        private string g_str_BORRARBOLSA_NombreCampo_Bolsa = "";
        /// <summary>
        /// Llamada para Borrar Registro de la Tabla
        /// </summary>
        private void BORRAR_BOLSA(string _str_Opcion, P_Base _frm_P_Base_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_ids)
        {
            // Starts the remove operation and blocks until it ends. It copies the arguments into
            // shared fields, creates the wait form, starts the worker, then shows the form
            // modally. Any failure during start-up closes the form and is rethrown as
            // Control_Errores with the delete-error message.
            try
            {
                // These fields are the only way the worker handlers get their inputs, so they must
                // be set before RunWorkerAsync.
                g_str_Opcion = _str_Opcion;
                g_frm_P_Base_Origen = _frm_P_Base_Origen;
                g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
                g_dtt_FechaPorDefecto = _dtt_FechaPorDefecto;
                // Cast<long> needs every element to be a boxed long; for example, a boxed int
                // throws InvalidCastException, which the catch below wraps. A null list is stored
                // as null.
                g_lst_ids = _lst_ids != null ? _lst_ids.Cast<long>().ToList() : null;
                //
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
                //
                if (g_obj_TareaAsincrona_BorrarBolsa != null) { while (g_obj_TareaAsincrona_BorrarBolsa.IsBusy) { System.Windows.Forms.Application.DoEvents(); } }
                else
                {
                    // The worker is created and its handlers attached only on the first call.
                    // Later calls reuse it and, if it is still busy, pump messages with DoEvents
                    // until it finishes, because RunWorkerAsync on a busy worker throws
                    // InvalidOperationException.
                    g_obj_TareaAsincrona_BorrarBolsa = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarBolsa.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarBolsa_DoWork);
                    g_obj_TareaAsincrona_BorrarBolsa.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarBolsa_Completed);
                    g_obj_TareaAsincrona_BorrarBolsa.WorkerReportsProgress = false;
                }
                // The worker starts before ShowDialog. Completed is raised through this thread's
                // message loop, so it cannot run until ShowDialog starts pumping, and by then the
                // wait form exists for it to close.
                g_obj_TareaAsincrona_BorrarBolsa.RunWorkerAsync();
                // Blocks here until TareaAsincrona_BorrarBolsa_Completed closes the form.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Closes the wait form if start-up failed, so no modal dialog is left open before
                // the exception travels up.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(), ex, "Opciones/BORRAR_BOLSA", true);
            }
        }
        /// <summary>
        /// Worker-thread body for removing ids; it mirrors the add path but calls Borrar. It also
        /// accepts both the plain and the _BOLSA option and returns an unchanged model when no
        /// option matches.
        /// </summary>
        private void TareaAsincrona_BorrarBolsa_DoWork(object sender, DoWorkEventArgs e)
        {
            // Created outside the try for the same reason as in the add path: catch and finally
            // always have a model to fill and return.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                //
                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA))
                {
                    // Read by TareaAsincrona_BorrarBolsa_Completed as the column name to clear in
                    // the origin listing.
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_FacturasCabecera_Bolsa_Datos r = new COM_FacturasCabecera_Bolsa_Datos();
                    // Borrar receives the same g_lst_ids that BORRAR_BOLSA converted to longs.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_DevolucionesPagos_Bolsa_Datos r = new COM_DevolucionesPagos_Bolsa_Datos();
                    // Same pattern, for devoluciones de pago.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_EntradasMercanciaCabecera_Bolsa_Datos r = new COM_EntradasMercanciaCabecera_Bolsa_Datos();
                    // Same pattern, for entradas de mercancía.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
                {
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_Pagos_Bolsa_Datos r = new COM_Pagos_Bolsa_Datos();
                    // Same pattern, for pagos.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_PedidosComprasCabecera_Bolsa_Datos r = new COM_PedidosComprasCabecera_Bolsa_Datos();
                    // Same pattern, for pedidos de compra.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_SolicitudesOfertaCabecera_Bolsa_Datos r = new COM_SolicitudesOfertaCabecera_Bolsa_Datos();
                    // Same pattern, for solicitudes de oferta.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
                else if (g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA) || g_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    g_str_BORRARBOLSA_NombreCampo_Bolsa = "Bolsa";
                    COM_Vencimientos_Bolsa_Datos r = new COM_Vencimientos_Bolsa_Datos();
                    // Same pattern, for vencimientos.
                    mdl_INTERNO_ValorDevuelto_Modelo = r.Borrar(g_lst_ids);
                }
            }
            catch (System.Threading.ThreadAbortException tae) { Control_Errores.Errores_Log("", tae, "Opciones/TareaAsincrona_BorrarBolsa_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Control_Errores) { mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "Opciones/TareaAsincrona_BorrarBolsa_DoWork"); mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            finally { e.Result = mdl_INTERNO_ValorDevuelto_Modelo; }
        }
        /// <summary>
        /// Completion handler for removal. It closes the wait form, which lets BORRAR_BOLSA return
        /// from ShowDialog, then reports errors or updates the origin listing.
        /// </summary>
        private void TareaAsincrona_BorrarBolsa_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing first guarantees the modal wait ends even when the result cannot be read.
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            // A failed removal shows the model's message and leaves the origin listing as it was.
            try
            {
                //
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                //
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto) { Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje); return; }
                //
                if (g_frm_P_Base_Origen != null)
                {
                    // One entry per removed id, each with the value false, sent together.
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_ntr_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    foreach (long o in g_lst_ids)
                    {
                        // Example: ids [5, 9] produce (5, "Bolsa", false) and (9, "Bolsa", false).
                        lst_ntr_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(o, g_str_BORRARBOLSA_NombreCampo_Bolsa, false));
                    }
                    // Borrar is passed as the action type, so the origin form treats these rows as
                    // removals rather than plain field changes.
                    g_frm_P_Base_Origen.P_Base_ActualizarRegistros_Campo(lst_ntr_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.Borrar);
                }

            }
            catch (Exception ex) { Control_Errores.Errores_Log("", ex, "Opciones/TareaAsincrona_BorrarBolsa_Completed"); Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA()); }
        }
        #endregion BORRAR_BOLSA



        /// <summary>
        /// Sección Obtener Listado Bolsa
        /// </summary>
        #region OBTENER_LISTADO_BOLSA
        /// <summary>
        /// Llamada para Obtener registros según Filtros
        /// </summary>
        private List<object> OBTENER_LISTADO_BOLSA(string _str_Opcion, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Stays null when the option matches none of the seven branches or when any exception
            // is swallowed below, so a caller cannot tell "no match" from "failure".
            List<object> lst = null;
            // Unlike add and remove, only the _BOLSA option strings are accepted here; a plain
            // option returns null.
            try
            {
                //
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA))
                {
                    COM_FacturasCabecera_Bolsa_Datos r = new COM_FacturasCabecera_Bolsa_Datos();
                    // All branches pass the same company, fiscal-year, related-field and filter
                    // arguments unchanged to the matching data class.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA))
                {
                    COM_DevolucionesPagos_Bolsa_Datos r = new COM_DevolucionesPagos_Bolsa_Datos();
                    // Same call, for devoluciones de pago.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA))
                {
                    COM_EntradasMercanciaCabecera_Bolsa_Datos r = new COM_EntradasMercanciaCabecera_Bolsa_Datos();
                    // Same call, for entradas de mercancía.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO_BOLSA))
                {
                    COM_Pagos_Bolsa_Datos r = new COM_Pagos_Bolsa_Datos();
                    // Same call, for pagos.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA))
                {
                    COM_PedidosComprasCabecera_Bolsa_Datos r = new COM_PedidosComprasCabecera_Bolsa_Datos();
                    // Same call, for pedidos de compra.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA))
                {
                    COM_SolicitudesOfertaCabecera_Bolsa_Datos r = new COM_SolicitudesOfertaCabecera_Bolsa_Datos();
                    // Same call, for solicitudes de oferta.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA))
                {
                    COM_Vencimientos_Bolsa_Datos r = new COM_Vencimientos_Bolsa_Datos();
                    // Same call, for vencimientos.
                    lst = r.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                }
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            //
            return lst;
        }
        #endregion OBTENER_LISTADO_BOLSA

        #region FILTRAR_REGISTROS_PARA_BOLSA
        /// <summary>
        /// Llamada para Obtener registros según Filtros
        /// </summary>
        private List<long> FILTRAR_REGISTROS_PARA_BOLSA(string _str_Opcion, string _str_Opcion_Secundaria, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_ColumnasAMostrar, Dictionary<string, object> _dct_ListadoFiltros)
        {
            // Returned as null when no branch matches, when the secondary option does not fit, or
            // when an exception is swallowed. There is no branch for solicitudes de oferta, so
            // that option returns null.
            List<long> lst = null;
            try
            {
                //
                if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA))
                {
                    // Both options must match as a pair: the _BOLSA primary option together with
                    // its plain secondary option. For example, the invoice bolsa option with any
                    // secondary option other than the plain invoice option leaves lst null.
                    if (_str_Opcion_Secundaria.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                    {
                        COM_FacturasCabecera_Datos r = new COM_FacturasCabecera_Datos();
                        // Queries the main entity data class, not its _Bolsa counterpart, for the
                        // ids that match the filter dictionary and the displayed columns.
                        lst = r.Obtener_Registros_Para_Bolsa(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_ColumnasAMostrar, _dct_ListadoFiltros);
                    }
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA))
                {
                    // Pairs the devolución bolsa option with the plain devolución option.
                    if (_str_Opcion_Secundaria.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                    {
                        COM_DevolucionesPagos_Datos r = new COM_DevolucionesPagos_Datos();
                        // Same query, against devoluciones de pago.
                        lst = r.Obtener_Registros_Para_Bolsa(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_ColumnasAMostrar, _dct_ListadoFiltros);
                    }
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA))
                {
                    // Pairs the entrada bolsa option with the plain entrada option.
                    if (_str_Opcion_Secundaria.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                    {
                        COM_EntradasMercanciaCabecera_Datos r = new COM_EntradasMercanciaCabecera_Datos();
                        // Same query, against entradas de mercancía.
                        lst = r.Obtener_Registros_Para_Bolsa(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_ColumnasAMostrar, _dct_ListadoFiltros);
                    }
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO_BOLSA))
                {
                    // Pairs the pago bolsa option with the plain pago option.
                    if (_str_Opcion_Secundaria.Equals(Variables.G_STR_OPCION_COM_PAGO))
                    {
                        COM_Pagos_Datos r = new COM_Pagos_Datos();
                        // Same query, against pagos.
                        lst = r.Obtener_Registros_Para_Bolsa(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_ColumnasAMostrar, _dct_ListadoFiltros);
                    }
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA))
                {
                    // Pairs the pedido bolsa option with the plain pedido option.
                    if (_str_Opcion_Secundaria.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                    {
                        COM_PedidosComprasCabecera_Datos r = new COM_PedidosComprasCabecera_Datos();
                        // Same query, against pedidos de compra.
                        lst = r.Obtener_Registros_Para_Bolsa(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_ColumnasAMostrar, _dct_ListadoFiltros);
                    }
                }
                else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA))
                {
                    // Pairs the vencimiento bolsa option with the plain vencimiento option.
                    if (_str_Opcion_Secundaria.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
                    {
                        COM_Vencimientos_Datos r = new COM_Vencimientos_Datos();
                        // Same query, against vencimientos; the ids returned are ready for the add
                        // path.
                        lst = r.Obtener_Registros_Para_Bolsa(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_ColumnasAMostrar, _dct_ListadoFiltros);
                    }
                }
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            //
            return lst;
        }

        #endregion FILTRAR_REGISTROS_PARA_BOLSA
        #endregion Agregar Bolsa
    }
}
