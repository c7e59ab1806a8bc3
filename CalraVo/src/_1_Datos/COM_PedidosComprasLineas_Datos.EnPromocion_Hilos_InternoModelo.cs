/*
 * Loads purchase-order lines together with their related master data, spreading the lookups across
 * worker threads. Obtener_PedidoCompraLinea_PorCabecera and Obtener_PedidoCompraLinea add a filter
 * to Obtener_Consulta_Interno_Modelo, run the query through a new Selsaro_Entities context, and
 * then start one thread per lookup for packaging, articles and purchase/sale types. The caller
 * then polls a shared bool array every 10 ms until every slot is true. Each worker writes its
 * result into a class field or directly into the loaded model, and marks its own slot in a finally
 * block. Several lookups reach a master-data library by reflection: they load a DLL, create its
 * data class and invoke a non-public instance method by name, while the EnPromocion workers apply
 * the same pattern to a separate line list and flag array.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Worker that gathers price nomenclatures for the promotion lines. It sends every
        /// idNomenclaturaPrecio, duplicates included, to the master-data method named by the
        /// nomenclature constant, and stores the returned list in
        /// g_lst_MAE_NomenclaturasPrecios_EnPromocion.
        /// </summary>
        private void Obtener_NomenclaturaPrecio_Modelo_EnPromocion()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                // The DLL path is the configured start folder, a backslash, then the library name
                // plus ".dll". The type is then looked up as library name, a dot, and the data
                // class name, so both constants must match the namespace and class inside that
                // DLL.
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                // Instance | NonPublic finds only non-public instance methods, so the named target
                // must be neither public nor static, or GetMethod will not find it.
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.Instance | BindingFlags.NonPublic);
                // An exception thrown inside the invoked method arrives wrapped in
                // TargetInvocationException and is swallowed below. The field then keeps whatever
                // it held before, and the cast requires the method to return a
                // List<MAE_NomenclaturasPrecios>.
                g_lst_MAE_NomenclaturasPrecios_EnPromocion = (List<MAE_NomenclaturasPrecios>)objMethodInfo.Invoke(objObject, new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Select(x => x.idNomenclaturaPrecio).ToList() });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // This is set in finally so slot 4 turns true both on success and after a
                // swallowed error; otherwise a loop waiting on the promotion flags would never see
                // this lookup finish.
                g_bol_Hilos_Terminados_EnPromocion[4] = true;
            }
        }

        /// <summary>
        /// Worker for tax types of the promotion lines, which calls the static general-data lookup
        /// and marks slot 5 when done.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_EnPromocion()
        {
            try
            {
                // Lines with a null idImpuestoTipo are skipped. For example, lines whose tax types
                // are 3, null and 3 send the list [3, 3].
                g_lst_GEN_ImpuestosTipos_EnPromocion = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Where(m => m.idImpuestoTipo.HasValue).Select(x => x.idImpuestoTipo.Value).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_EnPromocion[5] = true;
            }
        }

        /// <summary>
        /// Worker for purchase/sale types of the promotion lines, which marks slot 6 when done.
        /// </summary>
        private void Obtener_TipoCompraVenta_Modelo_EnPromocion()
        {
            try
            {
                // idTipoCompraVenta is read from every line without a null filter, so the list has
                // one entry per line.
                g_lst_GEN_TiposCompraVenta_EnPromocion = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Select(x => x.idTipoCompraVenta).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_EnPromocion[6] = true;
            }
        }

        /// <summary>
        /// Worker for locations of the promotion lines. It follows the same reflection path as the
        /// nomenclature worker but calls the locations method, and marks slot 7.
        /// </summary>
        private void Obtener_Ubicaciones_Modelo_EnPromocion()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERLISTADO_POR_IDS, BindingFlags.Instance | BindingFlags.NonPublic);
                // Only lines with an idUbicacion contribute. An empty list is still passed when no
                // line has a location.
                g_lst_MAE_Ubicaciones_EnPromocion = (List<MAE_Ubicaciones>)objMethodInfo.Invoke(objObject, new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_EnPromocion.Where(m => m.idUbicacion.HasValue).Select(x => x.idUbicacion.Value).ToList() });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_EnPromocion[7] = true;
            }
        }

        /// <summary>
        /// Returns every line of one order header that has no fechaBorrado, each with its
        /// packaging, article and purchase/sale type attached. The result is the shared field
        /// filled by Ejecutar_Consulta_Internos_Modelo_Listado, so a later call on the same
        /// instance replaces it.
        /// </summary>
        public List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> Obtener_PedidoCompraLinea_PorCabecera(long _lng_idPedidoCompraCabecera)
        {
            string str_SQL = "";
            object[] arr_VariablesSQL;

            try
            {
                // The header id goes in as a SqlParameter named @idPedidoCompraCabecera rather
                // than being joined into the text.
                str_SQL = Obtener_Consulta_Interno_Modelo() + " WHERE COM_PedidosComprasLineas.fechaBorrado IS null AND COM_PedidosComprasLineas.idPedidoCompraCabecera=@idPedidoCompraCabecera ";

                arr_VariablesSQL = new object[] { new SqlParameter("@idPedidoCompraCabecera", _lng_idPedidoCompraCabecera) };

                Ejecutar_Consulta_Internos_Modelo_Listado(str_SQL, arr_VariablesSQL);
            }
            catch (Control_Errores)
            {
                // Control_Errores passes through unchanged so that it is not wrapped twice.
                throw;
            }
            catch (Exception e_Exception)
            {
                // Any other exception is wrapped with this method's path as its origin.
                throw new Control_Errores("", e_Exception, "COM_PedidosComprasLineas_Datos/Obtener_PedidoCompraLinea_PorCabecera", true);
            }

            return g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado;
        }

        /// <summary>
        /// Runs the listing query, then fills the lookup lists on three threads, waits for them,
        /// and attaches the results to each line by id.
        /// </summary>
        private void Ejecutar_Consulta_Internos_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities sql_Contexto = null;

            try
            {
                sql_Contexto = new Selsaro_Entities();
                // With lazy loading off, no navigation property is fetched on access, so related
                // data comes only from the worker threads below.
                sql_Contexto.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps result columns onto
                // INTERNO_COM_PedidosComprasLineas_Listado_Modelo properties by name and
                // materializes all rows at once.
                g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado = (sql_Contexto.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(_str_SQL, _arr_Parametros)).ToList();

                // On an empty result no thread starts, and the caller receives the empty list.
                if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado != null && g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado.Count > 0)
                {
                    // Slots are reset before any worker starts. Flags left true by an earlier call
                    // would otherwise end the wait loop at once.
                    for (int i = 0; i < g_int_TotalHilos_InternoModeloListado; i++)
                    {
                        g_bol_Hilos_Terminados_InternoModeloListado[i] = false;
                    }

                    g_lst_Embalajes_InternoModeloListado = new List<long>();
                    // Main and second-unit packaging ids share one list. For two lines with
                    // idEmbalaje 10 and 11, where the first also has second unit 12, the list is
                    // [10, 11, 12].
                    g_lst_Embalajes_InternoModeloListado.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado.Select(m => m.idEmbalaje).ToList());
                    g_lst_Embalajes_InternoModeloListado.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado.Where(m => m.segundaUnidad_idEmbalaje.HasValue).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());

                    if (g_lst_Embalajes_InternoModeloListado.Count > 0)
                    {
                        // The packaging worker reads g_lst_Embalajes_InternoModeloListado, so that
                        // list must be complete before Start.
                        ThreadStart ThreadDelegate = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_InternoModeloListado);
                        Thread Thread = new Thread(ThreadDelegate);
                        Thread.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_InternoModeloListado[0] = true;
                    }

                    // The article worker uses slot 1 and reads the loaded line list directly.
                    ThreadStart ThreadDelegate2 = new ThreadStart(Obtener_Articulos_Modelo_Obtener_InternoModeloListado);
                    Thread Thread2 = new Thread(ThreadDelegate2);
                    Thread2.Start();

                    // The purchase/sale type worker uses slot 2.
                    ThreadStart ThreadDelegate3 = new ThreadStart(Obtener_TipoCompraventa_Modelo_Obtener_InternoModeloListado);
                    Thread Thread3 = new Thread(ThreadDelegate3);
                    Thread3.Start();

                    bool bol_Hilos_Terminados = false;
                    // This busy wait scans the whole flag array, sleeps 10 ms and scans again. It
                    // ends only when every entry is true, which each worker guarantees through its
                    // finally block.
                    while (!bol_Hilos_Terminados)
                    {
                        bol_Hilos_Terminados = true;
                        foreach (bool item in g_bol_Hilos_Terminados_InternoModeloListado)
                        {
                            if (!item)
                            {
                                bol_Hilos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // Each lookup uses FirstOrDefault, so a line whose id is missing from a
                    // returned list gets null. A null or empty lookup list leaves that property
                    // untouched.
                    foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado)
                    {
                        if (g_lst_MAE_Embalajes_InternoModeloListado != null && g_lst_MAE_Embalajes_InternoModeloListado.Count > 0)
                        {
                            mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                        }
                        // The second unit is resolved from the same packaging list, because both
                        // kinds of id were sent together in one request.
                        if (g_lst_MAE_Embalajes_InternoModeloListado != null && g_lst_MAE_Embalajes_InternoModeloListado.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_idEmbalaje.HasValue)
                        {
                            mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                        }
                        if (g_lst_MAE_Articulos_InternoModeloListado != null && g_lst_MAE_Articulos_InternoModeloListado.Count > 0)
                        {
                            mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                        }
                        if (g_lst_GEN_TiposCompraVenta_InternoModeloListado != null && g_lst_GEN_TiposCompraVenta_InternoModeloListado.Count > 0)
                        {
                            mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e_Exception)
            {
                throw new Control_Errores("", e_Exception, "COM_PedidosComprasLineas_Datos/Ejecutar_Consulta_Internos_Modelo_Listado", true);
            }
            finally
            {
                // On every path, including after the wait, the connection is closed and the
                // context disposed.
                sql_Contexto.Database.Connection.Close();
                sql_Contexto.Dispose();
            }
        }

        /// <summary>
        /// Packaging worker for the listing. It sends the combined id list as built, duplicates
        /// included, and marks slot 0.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_InternoModeloListado()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.Instance | BindingFlags.NonPublic);
                // The cast requires the invoked method to return a List<MAE_Embalajes>; a
                // swallowed failure leaves the field unchanged.
                g_lst_MAE_Embalajes_InternoModeloListado = (List<MAE_Embalajes>)objMethodInfo.Invoke(objObject, new object[] { g_lst_Embalajes_InternoModeloListado });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_InternoModeloListado[0] = true;
            }
        }

        /// <summary>
        /// Article worker for the listing, which marks slot 1.
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_InternoModeloListado()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.Instance | BindingFlags.NonPublic);
                // One idArticulo per line is sent, so lines sharing an article repeat its id.
                g_lst_MAE_Articulos_InternoModeloListado = (List<MAE_Articulos>)objMethodInfo.Invoke(objObject, new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado.Select(x => x.idArticulo).ToList() });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_InternoModeloListado[1] = true;
            }
        }

        /// <summary>
        /// Purchase/sale type worker for the listing, which marks slot 2.
        /// </summary>
        private void Obtener_TipoCompraventa_Modelo_Obtener_InternoModeloListado()
        {
            try
            {
                // This call is direct, not reflective, so only Control_Errores is caught here.
                g_lst_GEN_TiposCompraVenta_InternoModeloListado = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModeloListado.Select(x => x.idTipoCompraVenta).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_InternoModeloListado[2] = true;
            }
        }

        /// <summary>
        /// Returns the single line with this id unless it has a fechaBorrado. When no row matches,
        /// the field is set to null and null is returned.
        /// </summary>
        public INTERNO_COM_PedidosComprasLineas_Listado_Modelo Obtener_PedidoCompraLinea(long _lng_id)
        {
            string str_SQL = "";
            object[] arr_VariablesSQL;

            try
            {
                // The same base query as the listing is used, filtered by line id instead of
                // header id.
                str_SQL = Obtener_Consulta_Interno_Modelo() + " WHERE COM_PedidosComprasLineas.fechaBorrado IS NULL AND COM_PedidosComprasLineas.id=@id ";

                arr_VariablesSQL = new object[] { new SqlParameter("@id", _lng_id) };

                Ejecutar_Consulta_Internos_Modelo(str_SQL, arr_VariablesSQL);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e_Exception)
            {
                throw new Control_Errores("", e_Exception, "COM_PedidosComprasLineas_Datos/Obtener_PedidoCompraLinea", true);
            }

            return g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo;
        }

        /// <summary>
        /// Loads one line and fills its related objects on worker threads that write straight into
        /// the shared model, so no matching step follows the wait.
        /// </summary>
        private void Ejecutar_Consulta_Internos_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities sql_Contexto = null;

            try
            {
                sql_Contexto = new Selsaro_Entities();
                sql_Contexto.Configuration.LazyLoadingEnabled = false;

                // If several rows matched, only the first is kept.
                g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo = (sql_Contexto.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(_str_SQL, _arr_Parametros)).FirstOrDefault();

                if (g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo != null)
                {
                    // The slots of g_bol_Hilos_Terminados_InternoModelo are cleared so that the
                    // wait below depends on this call's workers only.
                    for (int i = 0; i < g_int_TotalHilos_InternoModelo; i++)
                    {
                        g_bol_Hilos_Terminados_InternoModelo[i] = false;
                    }

                    // Each worker assigns a different property of the same model, so their writes
                    // do not overlap.
                    ThreadStart ThreadDelegate = new ThreadStart(Obtener_Articulo_InternoModelo);
                    Thread Thread = new Thread(ThreadDelegate);
                    Thread.Start();

                    ThreadStart ThreadDelegate2 = new ThreadStart(Obtener_EmabalajePrincipal_InternoModelo);
                    Thread Thread2 = new Thread(ThreadDelegate2);
                    Thread2.Start();

                    // Without a second unit no thread would mark slot 2, so it is marked here
                    // instead.
                    if (g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.segundaUnidad_idEmbalaje.HasValue)
                    {
                        ThreadStart ThreadDelegate3 = new ThreadStart(Obtener_EmbalajeRelacional_Modelo);
                        Thread Thread3 = new Thread(ThreadDelegate3);
                        Thread3.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_InternoModelo[2] = true;
                    }

                    // The purchase/sale type lookup always starts, whether or not a second unit
                    // exists.
                    ThreadStart ThreadDelegate4 = new ThreadStart(Obtener_TipoCompraVenta_InternoModelo);
                    Thread Thread4 = new Thread(ThreadDelegate4);
                    Thread4.Start();

                    bool bol_Hilos_Terminados = false;
                    // This uses the same polling as the listing: it rescans every 10 ms until
                    // every flag in g_bol_Hilos_Terminados_InternoModelo is true.
                    while (!bol_Hilos_Terminados)
                    {
                        bol_Hilos_Terminados = true;
                        foreach (bool item in g_bol_Hilos_Terminados_InternoModelo)
                        {
                            if (!item)
                            {
                                bol_Hilos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e_Exception)
            {
                throw new Control_Errores("", e_Exception, "COM_PedidosComprasLineas_Datos/Ejecutar_Consulta_Internos_Modelo", true);
            }
            finally
            {
                // The context is released on every path, including when no row was found.
                sql_Contexto.Database.Connection.Close();
                sql_Contexto.Dispose();
            }
        }

        /// <summary>
        /// Article worker for a single line. It invokes the by-id article method with idArticulo
        /// and marks slot 0.
        /// </summary>
        private void Obtener_Articulo_InternoModelo()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                // The returned object is cast to MAE_Articulos and assigned directly to the shared
                // model.
                g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.MAE_Articulos = (MAE_Articulos)objMethodInfo.Invoke(objObject, new object[] { g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.idArticulo });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_InternoModelo[0] = true;
            }
        }

        /// <summary>
        /// Main packaging worker for a single line; it passes idEmbalaje and marks slot 1.
        /// </summary>
        private void Obtener_EmabalajePrincipal_InternoModelo()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                // The main packaging goes into EmbalajePrincipal_Modelo, and the second unit goes
                // into EmbalajeRelacional_Modelo, as in the listing loader.
                g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.EmbalajePrincipal_Modelo = (MAE_Embalajes)objMethodInfo.Invoke(objObject, new object[] { g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.idEmbalaje });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_InternoModelo[1] = true;
            }
        }

        /// <summary>
        /// Second-unit packaging worker, started only when segundaUnidad_idEmbalaje has a value,
        /// and marks slot 2.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo()
        {
            Assembly objAssembly = null;
            Type objType = null;
            object objObject = null;
            MethodInfo objMethodInfo = null;

            try
            {
                objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                objType = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objObject = Activator.CreateInstance(objType);
                objMethodInfo = objObject.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                // Because the nullable has a value here, boxing it into the argument array passes
                // a plain long to the invoked method.
                g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.EmbalajeRelacional_Modelo = (MAE_Embalajes)objMethodInfo.Invoke(objObject, new object[] { g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.segundaUnidad_idEmbalaje });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_InternoModelo[2] = true;
            }
        }
    }
}
