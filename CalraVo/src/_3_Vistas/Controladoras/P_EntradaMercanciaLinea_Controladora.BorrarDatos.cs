/*
 * Deletes the current goods-receipt line after the user confirms, and loads an article by supplier
 * article code, each on a BackgroundWorker. Before deleting, BorrarDatos_Final reverses the line's
 * stock movements in a fixed order: the main article's daily movement, its batch-tracking entries,
 * then any linked promotion line and its own batch entries. Each reversal is sent with a current
 * quantity of 0 and the stored line's values as the previous state, and the row itself is deleted
 * only if every earlier step reported success. The outcome travels to the completed handler in an
 * INTERNO_ValorDevuelto_Modelo, which either shows the error message or notifies the origin screen
 * and closes this one. Both flows share the g_frm_PE_Esperando waiting form, which the completed
 * handlers close and set to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region METODOS //------------------------------------

        #region LOCALES //------------------------------------

        #region FUNCIONES //----------------------------------

        #region FUNCIONES REGIONES  //------------------------
        #region "BorrarDatos" - Region para borrar los datos/registro actual
        /// <summary>
        /// Pregunta si quiere Realmente Borrar los datos
        /// y crea/lanza la tarea asíncrona
        /// para borrar el registro
        /// </summary>
        public void BorrarDatos()
        {
            // One try covers the confirmation, the worker setup and the modal wait, so a failure
            // anywhere in that sequence ends in the catch below. The catch undoes the visible
            // state: it closes the waiting form and re-enables the screen.
            try
            {
                // Only a positive answer starts the deletion. Any other answer leaves the screen
                // and the data untouched.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Deshabilitamos el control contenedor de Esperando
                    g_frm_P_EntradaMercanciaLinea.Enabled = false;

                    //Creamos el mensaje visual que queremos mostrar
                    //mientras se ejecuta la tarea asincrona
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Configuramos la tarea asíncrona que vamos a ejecutar
                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    // A new worker is created on every call, so each handler is attached exactly
                    // once. DoWork runs on a thread-pool thread and does all the data work through
                    // BorrarDatos_Final.
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    // Because the worker is started from the UI thread, RunWorkerCompleted is
                    // raised back on that thread, where the handler can close forms and re-enable
                    // the screen. The worker must be started before ShowDialog below, because
                    // ShowDialog blocks here until the completed handler closes the waiting form.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);

                    // Start the asynchronous operation.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    //Lanzamos la pantalla de esperando
                    //para bloquear toda la pantalla principal
                    //y que no pueda realizar nada más
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                //Cerramos el formulario de esperando
                //si esta cargado
                if (g_frm_PE_Esperando != null)
                {
                    // The reference is set to null after closing, so a later null check in the
                    // completed handler does not try to close the same form twice.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                //Activamos de nuevo el objeto contenedor
                g_frm_P_EntradaMercanciaLinea.Enabled = true;

                //Realizamos el LOG
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/BorrarDatos");
                //Mostramos un mensaje
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        #endregion
        #region "Tarea Asincrona (Borrar datos)"
        /// <summary>
        /// Ejecuta todo lo necesario para lanzar la tarea asíncrona
        /// 
        /// Finalizará automaticamente al terminar su ejecución con el evento "TareaAsincrona_BorrarDatos_Completed"
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            //Obtenemos el parametro que le pasamos y lo añadimos en un objeto del tipo correspondiente
            INTERNO_ValorDevuelto_Modelo mdl_VD_Resul = new INTERNO_ValorDevuelto_Modelo();

            // Starts as success, but the call below replaces the whole object with
            // BorrarDatos_Final's own result. The catches then mark failure on whichever object is
            // current.
            mdl_VD_Resul.TodoCorrecto = true;

            // BorrarDatos_Final catches its own exceptions and returns a result. These catches
            // only handle anything that still escapes it.
            try
            {
                mdl_VD_Resul = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException Ex)
            {
                // A thread abort is logged and turned into an ordinary failure result, so the
                // completed handler still receives a model instead of an error.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_VD_Resul.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_VD_Resul.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                // A Control_Errores is caught without another log call, unlike the other exception
                // types. Only the generic deletion error message is set.
                mdl_VD_Resul.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_VD_Resul.TodoCorrecto = false;
            }
            catch (Exception Ex)
            {
                // Any other exception is logged with this method's name and reported through the
                // same generic message.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_VD_Resul.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_VD_Resul.TodoCorrecto = false;
            }
            finally
            {
                // The finally block sets e.Result on every path, success or exception. The
                // completed handler therefore always has a model to cast.
                e.Result = mdl_VD_Resul;
            }
        }
        /// <summary>
        /// Se ejecuta que se ha producido un error en la tarea asíncrona
        /// o cuando la tarea finaliza.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerramos el formulario de esperando
            //si esta cargado
            if (g_frm_PE_Esperando != null)
            {
                // Closing the waiting form ends the ShowDialog call in BorrarDatos, which then
                // returns. The screen is re-enabled before the result is inspected, so it is
                // usable again even if the result handling below fails.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            //Activamos de nuevo el objeto contenedor
            g_frm_P_EntradaMercanciaLinea.Enabled = true;

            // Errors while handling the result are only logged, with no message to the user. The
            // screen has already been re-enabled by this point.
            try
            {
                //Obtenemos el parametro que nos devuelve la tarea
                //y lo convertimos en el formato correspondiente
                INTERNO_ValorDevuelto_Modelo mdl_VD_Resul = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // On failure the detail screen stays open and the line is not removed from the
                // origin screen.
                if (mdl_VD_Resul.TodoCorrecto == false)
                {
                    // The message is shown only when it is not blank after trimming, so a failure
                    // that leaves an empty text shows nothing.
                    if (mdl_VD_Resul.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_VD_Resul.Mensaje);
                    }
                }
                else
                {
                    //Remover individualmente cada uno de los detalles borrados
                    var l_Objetos = new List<object> { };
                    //Añadimos la opción del detalle
                    l_Objetos.Add(g_frm_P_EntradaMercanciaLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    // The origin screen receives three objects in this order: the detail option, a
                    // list with the single Id from the delete result, and the line number of the
                    // stored line.
                    var list = new List<long>();
                    list.Add(mdl_VD_Resul.Id);
                    l_Objetos.Add(list);
                    l_Objetos.Add(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.numeroLinea);

                    // Hands the package to the screen that opened this detail with the delete
                    // action, so that screen can remove the line from its own data.
                    g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(l_Objetos, Enumerados.G_ENUM_TIPOACCION.Borrar);                    
                    
                    //Ponemos que no se ha modificado nada
                    //(para que no pregunte al salir)
                    g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;
                    //Cerramos la pantalla de detalle
                    g_frm_P_EntradaMercanciaLinea.Salir_P_Base();
                }

            }
            catch (Exception Ex)
            {
                // Any error here is only logged. The detail screen may then stay open even though
                // the delete already succeeded.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Borrar los datos del registro actual
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            // The result starts as success. When there is no stored line, none of the steps below
            // runs and the method returns this success result unchanged, without deleting
            // anything.
            INTERNO_ValorDevuelto_Modelo mdl_VD_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_VD_Resultado.TodoCorrecto = true;

            // Every reversal and the delete run inside this try, so any exception becomes a
            // failure result instead of escaping to the worker.
            try
            {
                //Si tenemos datos para borrar
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    #region ACTUALIZAR MAESTROS RELACIONADOS CON EL ARTICULO/AÑO/MES
                    // Reverses the main article's daily movement by describing the delete as a
                    // change from the stored line to nothing. The current quantities are 0 and the
                    // previous quantities are the stored ones, for example cantidad 10 before and
                    // 0 now. The current article, type, ratio and operation come from
                    // g_obj_VentasCompras_Calculos, and the warehouse and location come from the
                    // form's selectors; a location id below 0 is sent as null. The previous values
                    // come from the stored line. Inside this branch the line is never null, so
                    // every null test below takes its first branch and Modificacion is true.
                    mdl_VD_Resultado = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo
                    {
                        TipoDocumento = Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo
                        ,
                        #region ACTUAL //-------------------
                        IdArticulo_Actual = g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id
                        ,
                        Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                        ,
                        IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                        ,
                        IdAlmacen_Actual = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id
                        ,
                        IdUbicacion_Actual = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id > -1 ? g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id : (long?)null
                        ,
                        Cantidad_Actual = 0
                        ,
                        Cantidad_SegundaUnidad_Actual = 0
                        ,

                        TipoCompraVentaOpcion_Actual = g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Opcion
                        ,
                        Relacion_Actual = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion
                        ,
                        Operacion_Actual = g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion
                        #endregion
                        ,
                        #region ANTERIOR //-----------------
                        Modificacion = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? true : false
                        ,
                        IdArticuloComodin_Anterior = null
                        ,
                        IdArticulo_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo : (long?)null
                        ,
                        Fecha_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha : (DateTime?)null
                        ,
                        IdDelegacion_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion : (long?)null
                        ,
                        IdAlmacen_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen : (long?)null
                        ,
                        IdUbicacion_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion : (long?)null
                        ,
                        TipoCompraVentaOpcion_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion : ""
                        ,
                        Cantidad_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad : (decimal?)null
                        ,
                        Cantidad_SegundaUnidad_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad : (decimal?)null
                        ,
                        Relacion_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion : (decimal?)null
                        ,
                        Operacion_Anterior = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null) ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion : ""
                        #endregion
                    });
                    #endregion

                    #region ACTUALIZAR ARTICULOS TRAZABILIDAD DIARIO //-------------------
                    // Each later step runs only while the result so far is successful, so the
                    // first failing step stops the whole chain.
                    if (mdl_VD_Resultado.TodoCorrecto)
                    {
                        // With no batch entries, either a null list or an empty one, this step is
                        // skipped and the main article's result carries on.
                        if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0)
                        {
                            // One reversal per batch-tracking entry. Each call overwrites
                            // mdl_VD_Resultado, and the loop stops at the first entry that fails,
                            // so that failure reaches the checks below.
                            foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo l_mdl_INTERNO_Linea_Trazabilidad in g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo)
                            {
                                #region ACTUALIZAR MAESTROS RELACIONADOS CON EL ARTICULO_TRAZABILIDAD/DTTMTRZ/AÑO/MES
                                // Reverses one batch entry of the main article. Unlike the call
                                // above, every value comes from the stored line rather than the
                                // form. Current and previous share the same article, batch,
                                // warehouse and location, with the previous quantity from the
                                // batch entry and a current quantity of 0.
                                mdl_VD_Resultado = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo
                                {
                                    TipoDocumento = Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo
                                    ,
                                    #region ACTUAL //-------------------
                                    IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo
                                    ,					
                                    IdArticulotrazabilidad_Actual = l_mdl_INTERNO_Linea_Trazabilidad.idArticulo_Trazabilidad
                                    ,					
                                    Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                                    ,
                                    IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                                    ,
                                    IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen
                                    ,
                                    IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion
                                    ,	
                                    Cantidad_Actual = 0
                                    ,
                                    Cantidad_SegundaUnidad_Actual = 0
                                    ,
                                    TipoCompraVentaOpcion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion
                                    ,
                                    Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion
                                    ,
                                    Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion
                                    #endregion
                                    ,
                                    #region ANTERIOR //-----------------
                                    Modificacion = true
                                    ,
                                    IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo 
                                    ,					
                                    IdArticulotrazabilidad_Anterior = l_mdl_INTERNO_Linea_Trazabilidad.idArticulo_Trazabilidad
                                    ,					
                                    Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                                    ,
                                    IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                                    ,
                                    IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen
                                    ,
                                    IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion
                                    ,						
                                    TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion
                                    ,						
                                    Cantidad_Anterior = l_mdl_INTERNO_Linea_Trazabilidad.cantidad 
                                    ,
                                    Cantidad_SegundaUnidad_Anterior = l_mdl_INTERNO_Linea_Trazabilidad.segundaUnidad_cantidad
                                    ,
                                    Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion
                                    ,
                                    Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion
                                    #endregion
                                });
                                #endregion
                                if (!mdl_VD_Resultado.TodoCorrecto) break;
                            }
                        }
                    }                    
                    #endregion

                    #region ACTUALIZAR ARTICULO EN PROMOCION //----------------------------
                    // The promotion step is also gated on the success of everything before it.
                    if (mdl_VD_Resultado.TodoCorrecto)
                    {
                        // Only a line with a linked promotion line has a second article whose
                        // movements must be reversed.
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                        {
                            #region ACTUALIZAR MAESTROS RELACIONADOS CON EL ARTICULO/AÑO/MES
                            // Reverses the promotion article's daily movement the same way, with
                            // current quantities 0 and previous quantities from the promotion
                            // line. The current purchase or sale type comes from
                            // g_obj_VentasCompras_Calculos, while the previous type comes from the
                            // promotion line's GEN_TiposCompraVenta.
                            mdl_VD_Resultado = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo
                            {
                                TipoDocumento = Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo
                                ,
                                #region ACTUAL //-------------------
                                IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo
                                ,
                                Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                                ,
                                IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                                ,
                                IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen
                                ,
                                IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion
                                ,
                                Cantidad_Actual = 0
                                ,
                                Cantidad_SegundaUnidad_Actual = 0
                                ,
                                TipoCompraVentaOpcion_Actual = g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Opcion
                                ,
                                Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion
                                ,
                                Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion
                                #endregion
                                ,
                                #region ANTERIOR //-----------------
                                Modificacion = true
                                ,
                                IdArticuloComodin_Anterior = null
                                ,
                                IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo
                                , 
                                Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                                ,
                                IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                                ,
                                IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen
                                ,
                                IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion
                                ,
                                TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion
                                ,
                                Cantidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.cantidad
                                ,
                                Cantidad_SegundaUnidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad
                                ,
                                Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion
                                ,
                                Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion
                                #endregion
                            });
                            #endregion

                            #region ACTUALIZAR ARTICULOS TRAZABILIDAD DIARIO //------------------------
                            // The promotion's batch entries are reversed only if the promotion
                            // movement itself succeeded.
                            if (mdl_VD_Resultado.TodoCorrecto)
                            {
                                // The promotion's batch entries live in their own list, separate
                                // from the main article's. A null or empty list skips this step.
                                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                                {
                                    // As in the main loop, each call replaces the result and the
                                    // loop stops at the first entry that fails.
                                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo l_mdl_INTERNO_Linea_Trazabilidad in g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo)
                                    {
                                        #region ACTUALIZAR MAESTROS RELACIONADOS CON EL ARTICULO_TRAZABILIDAD/DTTMTRZ/AÑO/MES
                                        // Same pattern as the main batch loop, but keyed to the
                                        // promotion line's article, warehouse, location, type,
                                        // ratio and operation.
                                        mdl_VD_Resultado = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo
                                        {
                                            TipoDocumento = Selsaro_Aplicacion.General.Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo
                                            ,
                                            #region ACTUAL //-------------------
                                            IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo
                                            ,						
                                            IdArticulotrazabilidad_Actual = l_mdl_INTERNO_Linea_Trazabilidad.idArticulo_Trazabilidad
                                            ,						
                                            Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                                            ,
                                            IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                                            ,
                                            IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen
                                            ,
                                            IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion
                                            ,
                                            Cantidad_Actual = 0
                                            ,
                                            Cantidad_SegundaUnidad_Actual = 0
                                            ,
                                            TipoCompraVentaOpcion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion
                                            ,
                                            Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion
                                            ,
                                            Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion
                                            #endregion
                                            ,
                                            #region ANTERIOR //-----------------
                                            Modificacion = true
                                            ,
                                            IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo
                                            ,					
                                            IdArticulotrazabilidad_Anterior = l_mdl_INTERNO_Linea_Trazabilidad.idArticulo_Trazabilidad
                                            ,					
                                            Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha
                                            ,
                                            IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion
                                            ,
                                            IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen
                                            ,
                                            IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion
                                            ,							
                                            TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion
                                            ,							
                                            Cantidad_Anterior = l_mdl_INTERNO_Linea_Trazabilidad.cantidad
                                            ,
                                            Cantidad_SegundaUnidad_Anterior = l_mdl_INTERNO_Linea_Trazabilidad.segundaUnidad_cantidad
                                            ,
                                            Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion
                                            ,
                                            Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion
                                            #endregion
                                        });
                                        #endregion
                                        if (!mdl_VD_Resultado.TodoCorrecto) break;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region BORRAR //----------------------------
                    // The row is deleted only if every reversal reported success. A failure in any
                    // of them leaves the line in place and returns that failure.
                    if (mdl_VD_Resultado.TodoCorrecto)
                    {
                        // Borrar's result replaces the chain's result, so the Id read by the
                        // completed handler comes from this call. Inside this branch the line is
                        // never null, so the -1 fallback is not reached.
                        mdl_VD_Resultado = g_obj_COM_EntradasMercanciaLineas_Datos.Borrar(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id : -1);
                    }
                    #endregion
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores is caught without logging, as in the worker. The flags are set
                // on whichever result object the last completed call returned.
                mdl_VD_Resultado.TodoCorrecto = false;
                mdl_VD_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception Ex)
            {
                // Other exceptions are logged under this method's name before the generic message
                // is set.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/BorrarDatos_Final");

                mdl_VD_Resultado.TodoCorrecto = false;
                mdl_VD_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            //Retornamos el resultado
            return mdl_VD_Resultado;
        }
        #endregion
        #endregion

        #region FUNCIONES ASINCRONAS //------------
        #region ARTICULOS //--------------------------------------
        /// <summary>
        /// Función que realizar la Selección del Articulo (DLL_MAESTROS) que corresponda con el idProveedor_CodigoArticuloProveedor que le pasamos
        /// </summary>
        public void Seleccionar_Articulo_SegunCodigoArticuloProveedor(long _lng_idProveedor_CodigoArticuloProveedor)
        {
            // On any exception the waiting form is closed and the error is rethrown wrapped in a
            // Control_Errores, so the caller must handle it.
            try
            {
                //Creamos un formulario de Esperando sin comentario nuestro
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando();
                // The worker is reused once created. While a previous lookup is still running,
                // Application.DoEvents keeps the UI pumping until IsBusy clears, which also lets
                // the previous completed handler run. Calling RunWorkerAsync on a busy
                // BackgroundWorker throws InvalidOperationException.
                if (g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor != null)
                {
                    //Si estamos ejecutando otra tarea en paralelo
                    //esperamos a que termine y luego la lanzamos
                    while (g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.IsBusy) Application.DoEvents();
                }
                else
                {
                    //Configuramos la Tarea Asincrona que deseamos realizar
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor = new BackgroundWorker();
                    // The handlers are attached only when the worker is first created, so reusing
                    // the worker never attaches them twice.
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork);
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed);
                    // Progress reporting is switched off, so this worker only ever signals
                    // completion.
                    g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.WorkerReportsProgress = false;
                }
                //Ejecutamos la tarea asíncrona
                g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor.RunWorkerAsync(_lng_idProveedor_CodigoArticuloProveedor);

                // Show is non-modal, unlike the ShowDialog used for deletion, so this method
                // returns at once while the lookup runs.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception Ex)
            {
                // Mirrors the cleanup in the deletion flow: the waiting form is closed and the
                // shared reference cleared before rethrowing.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // The extra true argument is passed through to Control_Errores unchanged.
                throw new Control_Errores("", Ex, "P_EntradaMercanciaLinea_Controladora/Seleccionar_Articulo_SegunCodigoArticuloProveedor", true);
            }
        }
        /// <summary>
        /// Ejecuta todo lo necesario para lanzar la tarea asíncrona
        /// 
        /// Finalizará automaticamente al terminar su ejecución con el evento "TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed"
        /// </summary>
        private void TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork(object sender, DoWorkEventArgs e)
        {
            //Obtenemos el parametro que le pasamos y lo añadimos en un objeto del tipo correspondiente
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Objeto       = null;
            try
            {
                // The boxed argument from RunWorkerAsync is unboxed here, so it must have been
                // passed as a long. The library is then loaded at run time from a path built from
                // the configured folder and name, and its data type is created with its
                // parameterless constructor. A non-public instance method is looked up by its
                // configured name and invoked with the id, and its return value is cast to
                // MAE_Articulos. A wrong path, type or method name, or a different return type,
                // raises an exception that the catches below convert to a failure result.
                long lng_idProveedor_CodigoArticuloProveedor        = (long)e.Argument;
                #region (BLOQUE EJECUTADO EN LA DLL EN DATOS - DEFORMA DINAMICA)
                /// Cargar la DLL
                Assembly LibreriaMaestrosAsemblyLoad = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                /// Crear Type al objeto a ejecutar
                Type tpLibreriaMaestrosDatos = LibreriaMaestrosAsemblyLoad.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                /// Crear el objeto a ejecutar
                object libreriaMaestrosDatos = Activator.CreateInstance(tpLibreriaMaestrosDatos);
                /// Crear un objeto Info con el nombre de la Función deseada
                MethodInfo method = libreriaMaestrosDatos.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_CODIGOARTICULOPROVEEDOR, BindingFlags.NonPublic | BindingFlags.Instance);
                /// Creación de los parametros que tendrá la función
                object[] parm = new object[] { lng_idProveedor_CodigoArticuloProveedor};
                /// Ejecutar la función
                mdl_ValorDevuelto.Objeto = (BrireRio.MAE_Articulos)method.Invoke(libreriaMaestrosDatos, parm);
                #endregion
            }
            catch (System.Threading.ThreadAbortException Ex)
            {
                //No se puede meter el mensaje ya que la transaccion se aborta por el cierre forzado de un formulario
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork");

                // A thread abort is logged and returned as a failure with no article, without a
                // user message.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Objeto       = null;
            }
            catch (Control_Errores)
            {
                // A Control_Errores is caught without logging and returned as a plain failure.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Objeto       = null;
            }
            catch (Exception Ex)
            {
                // Any other exception, including the reflection errors above, is logged and
                // reported as a failure with no article.
                Control_Errores.Errores_Log("", Ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_DoWork");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Objeto       = null;
            }
            finally
            {
                // As in the deletion worker, e.Result is set on every path, so the completed
                // handler always receives a model.
                e.Result = mdl_ValorDevuelto;
            }
        }
        #endregion
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
