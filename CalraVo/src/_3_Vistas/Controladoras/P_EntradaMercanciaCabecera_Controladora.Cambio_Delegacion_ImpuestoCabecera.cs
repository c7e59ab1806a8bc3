/*
 * Handles three edits to the header of a goods receipt: finishing a date change, moving the
 * receipt and its stock movements to another branch, and checking a new header tax against the
 * lines. The branch and tax edits follow one pattern. A public method on the UI thread validates
 * the selection, packs the new id into a List<Object>, starts a reusable BackgroundWorker and
 * blocks in a modal waiting form. DoWork runs off the UI thread against the shared header model
 * and line list and stores an INTERNO_ValorDevuelto_Modelo in e.Result. The completed handler
 * closes the waiting form, shows any message and, on success, refreshes the screen that opened
 * this one. The branch change records each stock movement it rewrites, so a failure at any later
 * step can move those movements back.
 */
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using static Selsaro_Aplicacion.General.Enumerados;
using CalraVo._1_Datos;
using ClosedXML.Excel;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region EVENTOS PANTALLA

        #region Cambio_Fecha
        /// <summary>
        /// Runs on the UI thread when the date-change worker ends. The waiting form is closed
        /// outside the try, so it closes on the failure path, on the success path, and also when
        /// reading the result throws.
        /// </summary>
        private void TareaAsincrona_Cambio_Fecha_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Se cierra la ventana 
            if (g_frm_PE_Esperando_BarraProgreso != null)
            { g_frm_PE_Esperando_BarraProgreso.Close(); g_frm_PE_Esperando_BarraProgreso = null; }
            try
            {
                // BackgroundWorker rethrows DoWork's error when Result is read, and a null Result
                // makes the next line throw; in both cases the catch below only logs, and no
                // message is shown.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // A blank message means the failure is reported without a message box, but the
                    // screen is still restored below.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    { Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje); }
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                    {
                        // Puts the date selector back to the date still stored on the header,
                        // formatted as two-digit day and month and a four-digit year.
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                        Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaCabecera, g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen);
                        // The tax calculator is moved back to the stored date as well, so later
                        // tax lookups use the date that is actually saved.
                        if (g_obj_VentasCompras_Impuestos_Calculos != null)
                        { g_obj_VentasCompras_Impuestos_Calculos.Cambio_Fecha(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha); }
                        // The lines grid was emptied before the check; the screen goes back to the stored receipt, as after a failed supplier change.
                        RecargarDatos();
                    }
                }
                else
                {
                    // The saved date can change which taxes apply, so the tax amounts are
                    // recomputed before the calling list is refreshed.
                    Actualizar_ImportesImpuestos(false, false);
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                    {
                        // Refreshes this receipt's row in whichever screen opened it. A parent
                        // screen takes precedence over an F3 selector, and when neither is set
                        // nothing is refreshed.
                        if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null)
                        { g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, G_ENUM_TIPOACCION.Modificar); }
                        else if (g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen != null)
                        { g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, G_ENUM_TIPOACCION.Modificar); }
                    }
                    // The date is already saved at this point, so the unsaved-changes flag is
                    // cleared.
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_Fecha_Completed");
            }
        }

        /// <summary>
        /// Función que Actualiza el Registro de la BBDD
        /// </summary>
        /// <param name="_dtt_Fecha"></param>
        /// <returns></returns>
        private INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(DateTime _dtt_Fecha)
        {
            // The result starts as success and is replaced wholesale by the model the data layer
            // returns. When that call throws, the assignment never happens, so it is this initial
            // model that is marked failed and returned.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true; mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            try
            { mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Fecha(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, _dtt_Fecha); }
            catch (Control_Errores ex)
            {// Mostrar error capturado en la función Acceso_BBDD
                // A Control_Errores gets the generic save message with no log entry here, while
                // any other exception below is also written to the error log.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Actualizar_Fecha");
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region Cambio_Delegacion
        /// <summary>
        /// Starts the branch change for the loaded receipt and blocks the UI in a modal progress
        /// form until the worker's completed handler closes it. The worker is created on the first
        /// call and reused after that.
        /// </summary>
        public void Cambio_Delegacion()
        {
            try
            {
                #region Creación tarea en bateria
                if (g_obj_TareaAsincrona_Cambio_Delegacion != null)
                {
                    // A worker still running from an earlier call is asked to cancel, and the UI
                    // thread pumps messages until it stops. DoWork does not poll
                    // CancellationPending, so this wait lasts until that earlier run has finished
                    // all its updates and its revert.
                    g_obj_TareaAsincrona_Cambio_Delegacion.CancelAsync();
                    while (g_obj_TareaAsincrona_Cambio_Delegacion.IsBusy)
                    { Application.DoEvents(); }
                }
                else
                {
                    // Handlers are attached only when the worker is first created, so each fires
                    // once per run and is not stacked on later calls.
                    g_obj_TareaAsincrona_Cambio_Delegacion = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Delegacion.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_Delegacion_DoWork);
                    g_obj_TareaAsincrona_Cambio_Delegacion.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Cambio_Delegacion_ProgressChanged);
                    g_obj_TareaAsincrona_Cambio_Delegacion.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_Delegacion_Completed);
                    g_obj_TareaAsincrona_Cambio_Delegacion.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_Cambio_Delegacion.WorkerSupportsCancellation = true;
                }

                #endregion
                #region Validar Datos
                // Without a loaded receipt there is nothing to move.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null) { return; }
                // Choosing the branch the receipt already has does nothing. No worker run starts
                // and no form is shown.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion.Equals(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id)) { return; }
                #endregion
                #region Ejecución Tarrea
                List<Object> lst_Atributos = new List<Object>();
                // The new branch id travels as element 0. DoWork unboxes it as Int64, so any other
                // boxed type makes DoWork fail with the generic save error.
                lst_Atributos.Add(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id);
                g_obj_TareaAsincrona_Cambio_Delegacion.RunWorkerAsync(lst_Atributos);
                // The form is created right after the worker starts. RunWorkerCompleted is
                // dispatched through the UI thread's message loop, which runs inside ShowDialog,
                // so this field is already set when the handler comes to close it.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
                #endregion
            }
            catch (Exception ex)
            {
                //Se cierra la ventana 
                if (g_frm_PE_Esperando_BarraProgreso != null)
                { g_frm_PE_Esperando_BarraProgreso.Close(); g_frm_PE_Esperando_BarraProgreso = null; }
                // Errors while starting the change are only logged; the user gets no message from
                // here.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Cambio_Delegacion");
            }
        }

        /// <summary>
        /// Runs on a worker thread. First rewrites the stock movements of every line so they belong
        /// to the new branch, then saves the new branch on the header. For example, with the header
        /// on branch 3 and branch 7 chosen, each movement is sent with IdDelegacion_Anterior 3 and
        /// IdDelegacion_Actual 7, and every other current field equals its previous field, so only
        /// the branch moves. Each successful movement is recorded so the finally block can undo it
        /// if a later step fails.
        /// </summary>
        private void TareaAsincrona_Cambio_Delegacion_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            // Holds each movement that was rewritten, in order, for
            // Revertir_Movimientos_Delegacion. It stays empty when there are no lines or the first
            // movement fails.
            List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo> lst_Movimientos_Actualizados = new List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo>();

            try
            {
                #region Cargar Datos
                List<Object> lst_Atributos = (List<Object>)e.Argument;
                // Unboxing needs exactly an Int64. Any cast failure lands in the general catch and
                // is reported as a save error.
                Int64 lng_Id = (Int64)lst_Atributos[0];
                #endregion
                #region Variables
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Lineas = new INTERNO_ValorDevuelto_Modelo();
                // Starts as success so that a receipt with no lines goes straight to the header
                // update.
                mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto = true;
                mdl_INTERNO_ValorDevuelto_Modelo_Lineas.Mensaje = "";
                #endregion
                #region Movimiento Artículo Diario
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {
                    // Only lines without a parent are iterated here; each one's children are sent
                    // right after it, inside this same iteration.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre == null))
                    {
                        if (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null)
                        {
                            // Builds a movement whose current and previous values are the same
                            // except for the branch. The current branch is the chosen id and the
                            // previous one is the branch still stored on the header. The date
                            // comes from the header; article, warehouse, location, both
                            // quantities, relation, operation and purchase/sale option come from
                            // the line.
                            INTERNO_ArticuloDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = lng_Id;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idUbicacion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.cantidad;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_cantidad;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.TipoCompraVenta_Opcion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.relacion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.operacion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Modificacion = true;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticuloComodin_Anterior = null;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idUbicacion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.TipoCompraVenta_Opcion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.cantidad;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_cantidad;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Relacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.relacion;
                            mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo.Operacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.operacion;
                            mdl_INTERNO_ValorDevuelto_Modelo_Lineas = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo);
                            // On the first failed movement the remaining lines are skipped and its
                            // children are not touched. Movements already updated are moved back
                            // to the previous branch when the change fails.
                            if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto == false) { break; }
                            // Only movements that succeeded are recorded, so a revert touches
                            // exactly those and never one that failed.
                            lst_Movimientos_Actualizados.Add(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo);
                            #region Obtenemos sus hijas si existieran
                            if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto == true)
                            {
                                // Children are the lines whose parent id equals this line's id.
                                // They are looked up one level down in the same shared list.
                                List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_LineasHijo = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.id).ToList();
                                if (lst_LineasHijo != null && lst_LineasHijo.Count > 0)
                                {
                                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo in lst_LineasHijo)
                                    {
                                        #region Asignamos valores
                                        // Has the same shape as the parent's movement, but every
                                        // value comes from the child line itself; the date and the
                                        // previous branch again come from the header.
                                        INTERNO_ArticuloDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdArticulo_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.idArticulo;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdDelegacion_Actual = lng_Id;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdAlmacen_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.idAlmacen;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdUbicacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.idUbicacion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Cantidad_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.cantidad;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Cantidad_SegundaUnidad_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.segundaUnidad_cantidad;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.TipoCompraVentaOpcion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.TipoCompraVenta_Opcion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Relacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.relacion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Operacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.operacion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Modificacion = true;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdArticuloComodin_Anterior = null;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdArticulo_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.idArticulo;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdAlmacen_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.idAlmacen;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.IdUbicacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.idUbicacion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.TipoCompraVentaOpcion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.TipoCompraVenta_Opcion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Cantidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.cantidad;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Cantidad_SegundaUnidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.segundaUnidad_cantidad;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Relacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.relacion;
                                        mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo.Operacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_ModeloHijo.operacion;
                                        #endregion
                                        mdl_INTERNO_ValorDevuelto_Modelo_Lineas = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo);
                                        // A failed child stops the remaining children of this
                                        // parent.
                                        if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto == false) { break; }
                                        lst_Movimientos_Actualizados.Add(mdl_INTERNO_ArticuloDiarioActualizar_Documentos_ModeloHijo);
                                    }
                                    // This second check carries a child's failure out of the outer
                                    // loop, so no further top-level line is sent.
                                    if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto == false) { break; }
                                }
                            }
                            #endregion
                        }
                    }
                }
                #endregion
                // The header is updated only when every movement has succeeded.
                if (mdl_INTERNO_ValorDevuelto_Modelo_Lineas.TodoCorrecto)
                {
                    // Once the header is saved, the in-memory header takes the new id here on the
                    // worker thread. The completed handler and later calls then see the new
                    // branch, and the check in Cambio_Delegacion compares against it.
                    INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo2 = Actualizar_Delegacion(lng_Id);
                    if (mdl_INTERNO_ValorDevuelto_Modelo2.TodoCorrecto)
                    { g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion = lng_Id; }
                    else
                    { mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo2; }
                }
                else { mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Lineas; }
            }
            catch (System.Threading.ThreadAbortException ex)
            {// A veces se cierra la pantalla y salta por aqui.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_Delegacion_DoWork");
            }
            catch (Control_Errores ex)
            {// Mostrar error capturado en la función Acceso_BBDD
                // Control_Errores is reported with the generic save message and, unlike the other
                // catches, is not logged here.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_Delegacion_DoWork");
            }
            finally
            {
                // Reverting in finally covers every failure path: a failed movement, a failed
                // header save or any caught exception. It uses whatever movements had been
                // recorded before the failure.
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                { Revertir_Movimientos_Delegacion(lst_Movimientos_Actualizados); }
                // Setting Result in finally means the completed handler receives a model on every
                // path that reaches here, including the exception paths.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Moves the given movements back from the new branch to the previous one.
        /// </summary>
        private void Revertir_Movimientos_Delegacion(List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo> _lst_Movimientos)
        {
            // Each movement is reverted on its own. An exception on one is logged and the rest are
            // still tried, and the update's return value is not checked, so a revert that reports
            // failure goes unnoticed.
            foreach (INTERNO_ArticuloDiarioActualizar_Documentos_Modelo mdl_Movimiento in _lst_Movimientos)
            {
                try
                {
                    // Swaps the two branch ids in place on the recorded model and sends it again.
                    // For example, Actual 7 / Anterior 3 becomes Actual 3 / Anterior 7, moving the
                    // movement back. The models in the list are changed by this.
                    Int64 lng_IdDelegacion_Nueva = Convert.ToInt64(mdl_Movimiento.IdDelegacion_Actual);
                    mdl_Movimiento.IdDelegacion_Actual = Convert.ToInt64(mdl_Movimiento.IdDelegacion_Anterior);
                    mdl_Movimiento.IdDelegacion_Anterior = lng_IdDelegacion_Nueva;
                    Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_Movimiento);
                }
                catch (Exception ex)
                { Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Revertir_Movimientos_Delegacion"); }
            }
        }
        /// <summary>
        /// The progress percentage works as a command code, not a percent. Code 1 sets the bar's
        /// total from UserState, 2 sets its current value and 3 sets its message text; any other
        /// code is ignored.
        /// </summary>
        private void TareaAsincrona_Cambio_Delegacion_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    // For codes 1 and 2, UserState must print as an integer. A parse failure, a
                    // null UserState or a null form is swallowed by the empty catch, and the bar
                    // is simply not updated.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs on the UI thread when the branch worker ends. On failure only the message is shown:
        /// DoWork has already moved the recorded movements back, and the header model keeps its old
        /// branch because it is only changed after a successful save.
        /// </summary>
        private void TareaAsincrona_Cambio_Delegacion_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Se cierra la ventana 
            if (g_frm_PE_Esperando_BarraProgreso != null)
            { g_frm_PE_Esperando_BarraProgreso.Close(); g_frm_PE_Esperando_BarraProgreso = null; }
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    { Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje); }
                }
                else
                {
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                    {
                        // Refreshes this receipt's row in the parent screen, or else in the F3
                        // selector that opened it, so the listing shows the new branch.
                        if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null)
                        { g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, G_ENUM_TIPOACCION.Modificar); }
                        else if (g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen != null)
                        { g_frm_P_EntradaMercanciaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, G_ENUM_TIPOACCION.Modificar); }
                    }
                    // The branch change is saved, so the unsaved-changes flag is cleared.
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_Delegacion_Completed");
            }
        }
        /// <summary>
        /// Función que Actualiza el Registro de la BBDD
        /// </summary>
        /// <param name="_lng_idDelegacion"></param>
        /// <returns></returns>
        private INTERNO_ValorDevuelto_Modelo Actualizar_Delegacion(Int64 _lng_idDelegacion)
        {
            // Follows the same pattern as Actualizar_Fecha. It is called from DoWork, so it runs
            // on the worker thread and reads the receipt id from the shared header model.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true; mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            try
            { mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Delegacion(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, _lng_idDelegacion); }
            catch (Control_Errores ex)
            {// Mostrar error capturado en la función Acceso_BBDD
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Actualizar_Delegacion");
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region Cambio_ImpuestoCabecera
        /// <summary>
        /// Checks a newly chosen header tax against the receipt's lines in a background worker,
        /// while a plain waiting form with no progress bar is shown. The outcome goes to the
        /// completed handler registered below.
        /// </summary>
        public void Cambio_ImpuestoCabecera()
        {
            try
            {
                #region Creación tarea en bateria
                if (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera != null)
                {
                    // Same cancel-and-wait as the branch change. The previous check runs to its
                    // end, because its DoWork does not poll for cancellation.
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.CancelAsync();
                    while (g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.IsBusy)
                    { Application.DoEvents(); }
                }
                else
                {
                    // Only DoWork and RunWorkerCompleted are wired, and progress reporting is off,
                    // so this worker never updates the waiting form.
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_ImpuestoCabecera_DoWork);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_ImpuestoCabecera_Completed);
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.WorkerSupportsCancellation = true;
                }
                #endregion
                #region Validar Datos
                // With no lines there is nothing to check, so the change is accepted without
                // starting the worker.
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo == null || g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count == 0) { return; }
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo == null) { return; }
                // Choosing the tax the header already has does nothing.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera.Equals(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id)) { return; }
                #endregion
                #region Ejecución Tarrea
                List<Object> lst_Atributos = new List<Object>();
                // The tax id travels as element 0 and is unboxed as Int64 in DoWork, so any other
                // boxed type fails there with the generic save error.
                lst_Atributos.Add(g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);
                g_obj_TareaAsincrona_Cambio_ImpuestoCabecera.RunWorkerAsync(lst_Atributos);
                // Assigned before ShowDialog pumps messages, so the completed handler finds the
                // form when it runs.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VALIDANDODATOS());
                g_frm_PE_Esperando.ShowDialog();
                #endregion
            }
            catch (Exception ex)
            {
                // If starting the worker or showing the form throws, the waiting form is closed
                // here and the error is only logged.
                if (g_frm_PE_Esperando != null)
                { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Cambio_ImpuestoCabecera");
            }
        }
        /// <summary>
        /// Runs on a worker thread and writes nothing. For every line, child lines included, it
        /// checks that the line's tax type exists under the chosen header tax at the receipt's
        /// date. The result reports the first line that fails.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Objeto = null;
            try
            {
                #region Cargar Datos
                List<Object> lst_Atributos = (List<Object>)e.Argument;
                Int64 lng_IdImpuestoCabecera = (Int64)lst_Atributos[0];
                #endregion

                //Comprobamos para cada línea que sus impuestos son correctos
                foreach (var mdl_INTERNO_COM_EntradasMercanciaLineas_ListadoLinea in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo)
                {
                    // A null answer is treated the same as false, so an unknown combination counts
                    // as not available.
                    bool? ex = Datos_Generales.GEN_ImpuestosLineas_Existe(lng_IdImpuestoCabecera, (long)mdl_INTERNO_COM_EntradasMercanciaLineas_ListadoLinea.idImpuestoTipo, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha);
                    if (ex == false || ex == null)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        // Names the article as its code in parentheses followed by its
                        // description. For example, code A1 with description Screw gives "(A1)
                        // Screw", and the message also shows the receipt date as day/month/year.
                        string str_Valor = "(" + mdl_INTERNO_COM_EntradasMercanciaLineas_ListadoLinea.Articulo_Codigo + ") " + mdl_INTERNO_COM_EntradasMercanciaLineas_ListadoLinea.Articulo_Descripcion;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_ARTICULOFECHA(str_Valor, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy"));
                        // The first failing line stops the check, so the message names only that
                        // article even if others would also fail.
                        break;
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {// A veces se cierra la pantalla y salta por aqui.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            catch (Control_Errores ex)
            {// Mostrar error capturado en la función Acceso_BBDD
                // Control_Errores gets the generic save message without a log entry, as in the
                // branch worker.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_DoWork");
            }
            finally { e.Result = mdl_INTERNO_ValorDevuelto_Modelo; }
        }
        #endregion
        #endregion
    }
}
