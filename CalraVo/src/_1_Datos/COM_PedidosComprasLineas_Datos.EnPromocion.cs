/*
 * Loads the child purchase-order lines whose parent line id is in a given list and fills each
 * one's related records (packaging, supplier article code, article, warehouse, price nomenclature,
 * tax type, purchase/sale type, location). One SQL query fetches the lines into a shared field,
 * then several threads each read that field and load one kind of related record into its own
 * shared list. The threads report completion through the shared flag array, which the caller
 * resets beforehand and polls until every entry is true. Only after that wait are the related
 * lists read back and matched to each line by id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System.Reflection;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns the non-deleted lines whose idPedidoCompraLinea_Padre is one of _lst_ids, with
        /// their related records attached. The result is also kept in
        /// g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion, which the worker methods
        /// read. When _lst_ids is null or empty no query runs and the method returns that field's
        /// current value.
        /// </summary>
        public List<INTERNO_COM_PedidosComprasLineas_Modelo> Obtener_EnPromocion(List<long> _lst_ids)
        {
            Selsaro_Entities bd = null;
            try
            {
                bd = new Selsaro_Entities();
                // Lazy loading is turned off; the related records are instead attached by hand in
                // the matching loop further down.
                bd.Configuration.LazyLoadingEnabled = false;

                // This list stays empty: the ids are written into the query text, so it only
                // satisfies the SqlQuery signature.
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();

                if (_lst_ids != null && _lst_ids.Count > 0)
                {
                    // Builds the text placed inside the IN ( ) clause from the ids.
                    string str_TextoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);

                    // Every column is aliased to its own name so SqlQuery can map it onto the
                    // model property of the same name. The WHERE keeps rows with no fechaBorrado
                    // and a non-null parent line id that appears in the list.
                    string str_Consulta = " SELECT id=COM_PedidosComprasLineas.id,idPedidoCompraCabecera=COM_PedidosComprasLineas.idPedidoCompraCabecera,idTipoCompraVenta=COM_PedidosComprasLineas.idTipoCompraVenta,idProveedorCodigoArticuloProveedor=COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor,idArticulo=COM_PedidosComprasLineas.idArticulo,idAlmacen=COM_PedidosComprasLineas.idAlmacen,idUbicacion=COM_PedidosComprasLineas.idUbicacion,idEmbalaje=COM_PedidosComprasLineas.idEmbalaje,segundaUnidad_idEmbalaje=COM_PedidosComprasLineas.segundaUnidad_idEmbalaje,idImpuestoTipo=COM_PedidosComprasLineas.idImpuestoTipo,idPedidoCompraLinea_Padre=COM_PedidosComprasLineas.idPedidoCompraLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,idNomenclaturaPrecio=COM_PedidosComprasLineas.idNomenclaturaPrecio,numeroLinea=COM_PedidosComprasLineas.numeroLinea,cantidad=COM_PedidosComprasLineas.cantidad,relacion=COM_PedidosComprasLineas.relacion,operacion=COM_PedidosComprasLineas.operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion=COM_PedidosComprasLineas.segundaUnidad_relacion,segundaUnidad_cantidad=COM_PedidosComprasLineas.segundaUnidad_cantidad,precio=COM_PedidosComprasLineas.precio,numeroRedondeo=COM_PedidosComprasLineas.numeroRedondeo,descuentoGeneral=COM_PedidosComprasLineas.descuentoGeneral,importe=COM_PedidosComprasLineas.importe,embalajePrincipalDelArticulo_relacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion,fechaBorrado=COM_PedidosComprasLineas.fechaBorrado FROM COM_PedidosComprasLineas WHERE  COM_PedidosComprasLineas.fechaBorrado IS null AND  ( NOT COM_PedidosComprasLineas.idPedidoCompraLinea_Padre IS NULL ) AND COM_PedidosComprasLineas.idPedidoCompraLinea_Padre in ( " + str_TextoIN + " ) ";

                    object[] dat_Parametros = lst_Parametros.ToArray();
                    // The worker threads read this field, so it must be set before any of them
                    // starts.
                    g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion = bd.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Modelo>(str_Consulta, dat_Parametros).ToList();

                    if (g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion != null && g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Count > 0)
                    {
                        // Resets every completion flag before any thread starts; a flag left true
                        // by an earlier call would let the wait loop end before that thread
                        // finished.
                        for (int i = 0; i < g_int_TotalHilos_EnPromocion; i++)
                        {
                            g_bol_Hilos_Terminados_EnPromocion[i] = false;
                        }

                        // Collects packaging ids from four columns, two of them only when they
                        // have a value. Ids can repeat: a line with idEmbalaje 5, no second unit,
                        // principal packaging 5 and principal second unit 7 adds 5, 5 and 7.
                        g_lst_Embalajes_EnPromocion = new List<long>();
                        g_lst_Embalajes_EnPromocion.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Select(m => m.idEmbalaje).ToList());
                        g_lst_Embalajes_EnPromocion.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Where(m => m.segundaUnidad_idEmbalaje.HasValue).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());
                        g_lst_Embalajes_EnPromocion.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Select(m => m.embalajePrincipalDelArticulo_idEmbalaje).ToList());
                        g_lst_Embalajes_EnPromocion.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Where(m => m.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.HasValue).Select(m => m.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value).ToList());

                        if (g_lst_Embalajes_EnPromocion.Count > 0)
                        {
                            // The packaging thread sets flag 0 when it finishes.
                            ThreadStart thr_HiloEjecucion8 = new ThreadStart(Obtener_Embalajes_Modelo_EnPromocion);
                            System.Threading.Thread thr_Hilo8 = new System.Threading.Thread(thr_HiloEjecucion8);
                            thr_Hilo8.Start();
                        }
                        else
                        {
                            // No packaging thread is started on this path, so flag 0 is set here;
                            // otherwise the wait loop would never end.
                            g_bol_Hilos_Terminados_EnPromocion[0] = true;
                        }

                        // The remaining threads start unconditionally. Each reads the shared line
                        // list and fills its own shared result list.
                        ThreadStart thr_HiloEjecucion = new ThreadStart(Obtener_ProveedoresCodigoArticuloProveedor_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo = new System.Threading.Thread(thr_HiloEjecucion);
                        thr_Hilo.Start();

                        ThreadStart thr_HiloEjecucion5 = new ThreadStart(Obtener_Articulo_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo2 = new System.Threading.Thread(thr_HiloEjecucion5);
                        thr_Hilo2.Start();

                        ThreadStart thr_HiloEjecucion6 = new ThreadStart(Obtener_Almacen_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo3 = new System.Threading.Thread(thr_HiloEjecucion6);
                        thr_Hilo3.Start();

                        ThreadStart thr_HiloEjecucion7 = new ThreadStart(Obtener_NomenclaturaPrecio_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo4 = new System.Threading.Thread(thr_HiloEjecucion7);
                        thr_Hilo4.Start();

                        ThreadStart thr_HiloEjecucion3 = new ThreadStart(Obtener_ImpuestosTipo_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo5 = new System.Threading.Thread(thr_HiloEjecucion3);
                        thr_Hilo5.Start();

                        ThreadStart thr_HiloEjecucion4 = new ThreadStart(Obtener_TipoCompraVenta_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo6 = new System.Threading.Thread(thr_HiloEjecucion4);
                        thr_Hilo6.Start();

                        ThreadStart thr_HiloEjecucion9 = new ThreadStart(Obtener_Ubicaciones_Modelo_EnPromocion);
                        System.Threading.Thread thr_Hilo7 = new System.Threading.Thread(thr_HiloEjecucion9);
                        thr_Hilo7.Start();

                        // ESPERAR FIN EJECUCION HILOS
                        bool hilosFinalizados = false;
                        // Polls the flag array every 10 ms and leaves only once every entry is
                        // true, so the loop depends on each worker setting its flag even when it
                        // fails.
                        while (!hilosFinalizados)
                        {
                            hilosFinalizados = true;
                            foreach (bool estado in g_bol_Hilos_Terminados_EnPromocion)
                            {
                                if (!estado)
                                {
                                    hilosFinalizados = false;
                                    break;
                                }
                            }
                            System.Threading.Thread.Sleep(10);
                        }

                        // Attaches related records by matching ids against the lists the threads
                        // filled. FirstOrDefault leaves a property null when no record matches.
                        // When a list is null or empty its property is not assigned at all.
                        foreach (INTERNO_COM_PedidosComprasLineas_Modelo mdl_INTERNO_COM_PedidosComprasLineas_Modelo in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion)
                        {
                            // The supplier article code is only looked up for lines that have one,
                            // since the id is nullable.
                            if (g_lst_MAE_Proveedores_CodigosArticuloProveedor_EnPromocion != null && g_lst_MAE_Proveedores_CodigosArticuloProveedor_EnPromocion.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idProveedorCodigoArticuloProveedor.HasValue)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor = g_lst_MAE_Proveedores_CodigosArticuloProveedor_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idProveedorCodigoArticuloProveedor.Value).FirstOrDefault();
                            }

                            if (g_lst_MAE_Articulos_EnPromocion != null && g_lst_MAE_Articulos_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Articulos = g_lst_MAE_Articulos_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idArticulo).FirstOrDefault();
                            }

                            // Three of the four packaging properties are looked up in the same
                            // list; the second-unit ones are assigned only when their nullable id
                            // has a value.
                            if (g_lst_MAE_Embalajes_EnPromocion != null && g_lst_MAE_Embalajes_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes = g_lst_MAE_Embalajes_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idEmbalaje).FirstOrDefault();
                            }

                            if (g_lst_MAE_Embalajes_EnPromocion != null && g_lst_MAE_Embalajes_EnPromocion.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.segundaUnidad_idEmbalaje.HasValue)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes1 = g_lst_MAE_Embalajes_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.segundaUnidad_idEmbalaje.Value).FirstOrDefault();
                            }

                            if (g_lst_MAE_Embalajes_EnPromocion != null && g_lst_MAE_Embalajes_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes2 = g_lst_MAE_Embalajes_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje).FirstOrDefault();
                            }

                            if (g_lst_MAE_Embalajes_EnPromocion != null && g_lst_MAE_Embalajes_EnPromocion.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.HasValue)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes3 = g_lst_MAE_Embalajes_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value).FirstOrDefault();
                            }

                            if (g_lst_GEN_Almacenes_EnPromocion != null && g_lst_GEN_Almacenes_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.GEN_Almacenes = g_lst_GEN_Almacenes_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idAlmacen).FirstOrDefault();
                            }

                            if (g_lst_MAE_NomenclaturasPrecios_EnPromocion != null && g_lst_MAE_NomenclaturasPrecios_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_NomenclaturasPrecios = g_lst_MAE_NomenclaturasPrecios_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idNomenclaturaPrecio).FirstOrDefault();
                            }

                            // The tax type id is nullable, so lines without one skip the lookup.
                            if (g_lst_GEN_ImpuestosTipos_EnPromocion != null && g_lst_GEN_ImpuestosTipos_EnPromocion.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idImpuestoTipo.HasValue)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.GEN_ImpuestosTipos = g_lst_GEN_ImpuestosTipos_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idImpuestoTipo.Value).FirstOrDefault();
                            }

                            if (g_lst_GEN_TiposCompraVenta_EnPromocion != null && g_lst_GEN_TiposCompraVenta_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idTipoCompraVenta).FirstOrDefault();
                            }

                            // The location id is nullable, so lines without one skip the lookup.
                            if (mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idUbicacion.HasValue && g_lst_MAE_Ubicaciones_EnPromocion != null && g_lst_MAE_Ubicaciones_EnPromocion.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Ubicaciones = g_lst_MAE_Ubicaciones_EnPromocion.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idUbicacion.Value).FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already of type Control_Errores are rethrown unchanged, so they are not
                // wrapped a second time below.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in Control_Errores together with the method's
                // location string.
                throw new Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Obtener_EnPromocion", true);
            }
            finally
            {
                // Runs on success and on error, closing the connection and disposing the context
                // this method created.
                bd.Database.Connection.Close();
                bd.Dispose();
            }

            return g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion;
        }
        /// <summary>
        /// Runs on its own thread. It loads the packaging records for g_lst_Embalajes_EnPromocion
        /// through a method found by reflection and stores them in g_lst_MAE_Embalajes_EnPromocion.
        /// </summary>
        private void Obtener_Embalajes_Modelo_EnPromocion()
        {
            try
            {
                // The assembly path, type name and method name all come from Variables. The method
                // is looked up as a non-public instance method and invoked with a single list
                // argument.
                Assembly dll_MAE_DLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type dat_MAE_Type = dll_MAE_DLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                var obj_MAE_Datos = Activator.CreateInstance(dat_MAE_Type);
                System.Reflection.MethodInfo met_MAE_Metodo = obj_MAE_Datos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                object[] par_MAE_Parametros = new object[] { g_lst_Embalajes_EnPromocion };
                // The invoke result is cast to List<MAE_Embalajes>, so the method found must
                // return that type.
                g_lst_MAE_Embalajes_EnPromocion = (List<MAE_Embalajes>)met_MAE_Metodo.Invoke(obj_MAE_Datos, par_MAE_Parametros);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set in finally so that flag 0 becomes true even when loading throws; the
                // exception is swallowed and the result list keeps its previous value.
                g_bol_Hilos_Terminados_EnPromocion[0] = true;
            }
        }
        /// <summary>
        /// Runs on its own thread and loads the supplier article code records by reflection, the
        /// same way the packaging method does.
        /// </summary>
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_EnPromocion()
        {
            try
            {
                Assembly dll_MAE_DLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type dat_MAE_Type = dll_MAE_DLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                var obj_MAE_Datos = Activator.CreateInstance(dat_MAE_Type);
                System.Reflection.MethodInfo met_MAE_Metodo = obj_MAE_Datos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Passes only the ids that have a value; lines without a supplier article code add
                // nothing to the list.
                object[] par_MAE_Parametros = new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Where(m => m.idProveedorCodigoArticuloProveedor.HasValue).Select(x => x.idProveedorCodigoArticuloProveedor.Value).ToList() };
                g_lst_MAE_Proveedores_CodigosArticuloProveedor_EnPromocion = (List<MAE_Proveedores_CodigosArticuloProveedor>)met_MAE_Metodo.Invoke(obj_MAE_Datos, par_MAE_Parametros);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Flag 1 is set whatever the outcome, so the waiting loop in Obtener_EnPromocion
                // can finish.
                g_bol_Hilos_Terminados_EnPromocion[1] = true;
            }
        }
        /// <summary>
        /// Runs on its own thread and loads the article records by reflection for every line's
        /// idArticulo.
        /// </summary>
        private void Obtener_Articulo_Modelo_EnPromocion()
        {
            try
            {
                Assembly dll_MAE_DLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type dat_MAE_Type = dll_MAE_DLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                var obj_MAE_Datos = Activator.CreateInstance(dat_MAE_Type);
                System.Reflection.MethodInfo met_MAE_Metodo = obj_MAE_Datos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Article ids are passed as read, one per line, so the same id can appear more
                // than once.
                object[] par_MAE_Parametros = new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Select(x => x.idArticulo).ToList() };
                g_lst_MAE_Articulos_EnPromocion = (List<MAE_Articulos>)met_MAE_Metodo.Invoke(obj_MAE_Datos, par_MAE_Parametros);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Flag 2 is set in finally so a failed load still counts as finished.
                g_bol_Hilos_Terminados_EnPromocion[2] = true;
            }
        }
        /// <summary>
        /// Runs on its own thread and loads warehouses through Datos_Generales directly, not
        /// through reflection.
        /// </summary>
        private void Obtener_Almacen_Modelo_EnPromocion()
        {
            try
            {
                // Passes one idAlmacen per line, repeats included, and false as the second
                // argument.
                g_lst_GEN_Almacenes_EnPromocion = Datos_Generales.GEN_Almacenes_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Select(x => x.idAlmacen).ToList(), false);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Flag 3 is set in finally; only Control_Errores is caught in this method.
                g_bol_Hilos_Terminados_EnPromocion[3] = true;
            }
        }
    }
}
