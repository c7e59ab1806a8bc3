/*
 * Loads purchase-order line data in parallel. Worker methods each fetch one related list
 * (warehouses, price nomenclatures, tax types, purchase/sale types, tariff promotions, promotion
 * data, packagings) into an instance field, then set their own slot in a shared flag array.
 * Obtener_Listado_PorIds runs one SQL query for the requested line ids and starts background
 * threads for packagings, articles and purchase/sale types. It polls the flag array until every
 * slot is true, then attaches the fetched models to each line by id. The PorCabecera workers use
 * slots 3 to 8 of g_bol_Hilos_Terminados_PorCabecera and read
 * g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera, so that list must be filled before
 * any of them starts.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using Selsaro_Aplicacion.Herencia.Capas;
using System;
using System.Linq;
using System.Transactions;
using System.Collections.Generic;
using System.Reflection;
using Selsaro_Aplicacion.Calculos.VentasCompras;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : ABS_Datos
    {
        #region Procedimientos PorCabecera

        #region "Obtener Modelo Listado Porids" 
        /// <summary>
        /// Worker thread body that fetches the warehouses referenced by the header's lines and
        /// stores them in g_lst_GEN_Almacenes_PorCabecera.
        /// </summary>
        private void Obtener_Almacen_Modelo_PorCabecera()
        {
            try
            {
                // Ids are passed as they are, so two lines in the same warehouse send that id
                // twice; the second argument is passed as false to the general data layer.
                g_lst_GEN_Almacenes_PorCabecera = Datos_Generales.GEN_Almacenes_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Select(x => x.idAlmacen).ToList(), false);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Set in finally so the waiting thread sees slot 3 as done even when the fetch
                // throws a Control_Errores; in that case the list field keeps whatever value it
                // had before.
                g_bol_Hilos_Terminados_PorCabecera[3] = true;
            }
        }
        /// <summary>
        /// Worker thread body that fetches price nomenclatures through the masters library, which
        /// is reached only by reflection rather than by a direct reference.
        /// </summary>
        private void Obtener_NomenclaturaPrecio_Modelo_PorCabecera()
        {
            try
            {
                object objeto_Instancia = null;
                // The assembly path is built from configured values as folder + "\\" + library
                // name + ".dll", and the type name as library name + "." + data class name.
                Assembly assembly_DLLLibreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type type_DLLLibreria = assembly_DLLLibreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance uses the type's parameterless constructor, so the
                // masters data class must have one.
                objeto_Instancia = System.Activator.CreateInstance(type_DLLLibreria);
                // The target method is looked up as a non-public instance method, which is why
                // BindingFlags.NonPublic | BindingFlags.Instance is given; a public method with
                // that name would not be found.
                MethodInfo methodInfo_Metodo = objeto_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters = new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Select(x => x.idNomenclaturaPrecio).ToList() };
                // The invoked method's return value is cast to List<MAE_NomenclaturasPrecios>, so
                // it must return exactly that type for the cast to succeed.
                g_lst_MAE_NomenclaturasPrecios_PorCabecera = (List<MAE_NomenclaturasPrecios>)(methodInfo_Metodo.Invoke(objeto_Instancia, parameters));
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Exceptions thrown inside the invoked method arrive wrapped in
                // TargetInvocationException and are swallowed above; slot 4 is still marked done
                // here.
                g_bol_Hilos_Terminados_PorCabecera[4] = true;
            }
        }
        /// <summary>
        /// Worker thread body that fetches the tax types used by the header's lines.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_PorCabecera()
        {
            try
            {
                // Lines without a tax type are filtered out before .Value is read, so a null
                // idImpuestoTipo never reaches the query.
                g_lst_GEN_ImpuestosTipos_PorCabecera = Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Where(m => m.idImpuestoTipo != null).Select(x => x.idImpuestoTipo.Value).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 5 is marked done whether or not the fetch succeeded.
                g_bol_Hilos_Terminados_PorCabecera[5] = true;
            }
        }
        /// <summary>
        /// Worker thread body that fetches the purchase/sale types of the header's lines; it marks
        /// slot 6 done in finally.
        /// </summary>
        private void Obtener_TipoCompraVenta_Modelo_PorCabecera()
        {
            try
            {
                g_lst_GEN_TiposCompraVenta_PorCabecera = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Select(x => x.idTipoCompraVenta).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_PorCabecera[6] = true;
            }
        }
        /// <summary>
        /// Worker thread body that loads the tariff/promotion records for the header's lines, keyed
        /// by line id, through the dedicated tariff-promotion data class.
        /// </summary>
        private void Obtener_TarifasPromocionesPedidosComprass_Modelo_PorCabecera()
        {
            try
            {
                COM_PedidosComprasLineas_TarifasPromociones_Datos cls = new COM_PedidosComprasLineas_TarifasPromociones_Datos();
                g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo_PorCabecera = cls.Obtener_Listado(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Select(x => x.id).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 7 is marked done even if Obtener_Listado throws a Control_Errores.
                g_bol_Hilos_Terminados_PorCabecera[7] = true;
            }
        }
        #endregion
        #region "Obtener_Modelo" 
        /// <summary>
        /// Worker thread body that passes the header's line ids to Obtener_EnPromocion and assigns
        /// the result to g_lst_INTERNO_COM_PedidosComprasLineas_Modelo.
        /// </summary>
        private void Obtener_EnPromocion_Modelo_PorCabecera()
        {
            try
            {
                g_lst_INTERNO_COM_PedidosComprasLineas_Modelo = Obtener_EnPromocion(g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Select(x => x.id).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 8 is marked done in finally, the last of the PorCabecera slots set in this
                // file.
                g_bol_Hilos_Terminados_PorCabecera[8] = true;
            }
        }
        #endregion

        #endregion

        #region "Obtener_Listado_Porids"

        /// <summary>
        /// Returns the non-deleted lines whose ids are in the list, with packaging, article and
        /// purchase-type models attached. For a null or empty list no query runs and an empty list
        /// is returned.
        /// </summary>
        public List<object> Obtener_Listado_PorIds(List<long> _lst_idPedidoCompraLinea)
        {
            Selsaro_Entities db_Selsaro_Entities = null;
            try
            {
                db_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is turned off, so related data is never loaded on access; it is
                // fetched by the worker threads and attached by hand further down.
                db_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<System.Data.SqlClient.SqlParameter> lst_prm_Parametros = new List<System.Data.SqlClient.SqlParameter>();
                // The result lives in an instance field that each call replaces; it starts as an
                // empty list so the null/empty-id path returns an empty list rather than null.
                g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids = new List<object>();

                if (_lst_idPedidoCompraLinea != null && _lst_idPedidoCompraLinea.Count > 0)
                {
                    
                    // The ids are turned into the text placed inside the IN (...) clause, so they
                    // become part of the SQL text and are not sent as parameters.
                    string str_ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idPedidoCompraLinea);
                    /*
                     * Select * from COM_PedidosComprasLineas where COM_PedidosComprasLineas.id in (str_ids)
                     */
                    #region "Consulta SQL"
                    string str_SQL = "" +
                                     " SELECT id = COM_PedidosComprasLineas.id," +
                                     "cantidad = COM_PedidosComprasLineas.cantidad," +
                                     "segundaUnidad_cantidad = COM_PedidosComprasLineas.segundaUnidad_cantidad," +
                                     "precio = COM_PedidosComprasLineas.precio," +
                                     "descuentoGeneral = COM_PedidosComprasLineas.descuentoGeneral," +
                                     "importe = COM_PedidosComprasLineas.importe," +
                                     "segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                                     "numeroLinea = COM_PedidosComprasLineas.numeroLinea," +
                                     "idPedidoCompraCabecera = COM_PedidosComprasLineas.idPedidoCompraCabecera," +
                                     "idArticulo = COM_PedidosComprasLineas.idArticulo," +
                                     "idImpuestoTipo = COM_PedidosComprasLineas.idImpuestoTipo," +
                                     "idAlmacen = COM_PedidosComprasLineas.idAlmacen," +
                                     "idEmbalaje = COM_PedidosComprasLineas.idEmbalaje," +
                                     "segundaUnidad_idEmbalaje = COM_PedidosComprasLineas.segundaUnidad_idEmbalaje," +
                                     "idPedidoCompraLinea_Padre = COM_PedidosComprasLineas.idPedidoCompraLinea_Padre," +
                                     "idTipoCompraVenta = COM_PedidosComprasLineas.idTipoCompraVenta," +
                                     "TipoCompraVenta_Codigo = GEN_TiposCompraVenta.codigo," +
                                     "TipoCompraVenta_Descripcion = GEN_TiposCompraVenta.descripcion," +
                                     "TipoCompraVenta_Opcion = GEN_TiposCompraVenta.opcion," +
                                     "TipoCompraVenta_FechaBorrado = GEN_TiposCompraVenta.fechaBorrado," +
                                     "Articulo_Codigo = MAE_Articulos.codigo," +
                                     "Articulo_Descripcion = MAE_Articulos.descripcion," +
                                     "Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo," +
                                     "Articulo_TipoTrazabilidad = MAE_Articulos.tipoTrazabilidad_Entradas," +
                                     "Almacen_Codigo = GEN_Almacenes.codigo," +
                                     "Almacen_Descripcion = GEN_Almacenes.descripcion ";

                // LEFT JOINs keep a line even when its purchase/sale type, article or warehouse
                // row is missing; those columns then come back null. Lines with a deletion date
                // are excluded.
                str_SQL += "FROM COM_PedidosComprasLineas LEFT JOIN GEN_TiposCompraVenta ON COM_PedidosComprasLineas.idTipoCompraVenta = GEN_TiposCompraVenta.id " +
                                                                 "LEFT JOIN MAE_Articulos ON COM_PedidosComprasLineas.idArticulo = MAE_Articulos.id " +
                                                                 "LEFT JOIN GEN_Almacenes ON COM_PedidosComprasLineas.idAlmacen = GEN_Almacenes.id " +
                                     "WHERE COM_PedidosComprasLineas.fechaBorrado IS null AND COM_PedidosComprasLineas.id in (" + str_ids + ") ";
                    #endregion

                    // The parameter list is always empty here, so the query runs with no SQL
                    // parameters.
                    object[] obj_objeto = lst_prm_Parametros.ToArray();

                    // Columns are mapped by name onto
                    // INTERNO_COM_PedidosComprasLineas_Listado_Modelo, which is why every column
                    // in the SELECT is aliased to a property name.
                    g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids = db_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(str_SQL, obj_objeto).ToList().Cast<object>().ToList();
                    if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids != null && g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids.Count > 0)
                    {
                        // Every flag is reset before any thread starts; otherwise a slot left true
                        // by an earlier call would end the wait loop too soon.
                        for (int ex = 0; ex < g_int_TotalHilos_Porids; ex++)
                        {
                            g_bol_Hilos_Terminados_Porids[ex] = false;
                        }
                        g_lst_Embalajes_Porids = new List<long>();
                        // The ids are read through dynamic because the list is typed as object;
                        // the primary packaging id is taken from every line.
                        g_lst_Embalajes_Porids.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids.Select(m => ((dynamic)m).idEmbalaje).ToList().Cast<long>().ToList());
                        // Second-unit packagings are added only when present, and duplicates are
                        // kept. For example, lines with packagings (5, none) and (5, 9) give [5,
                        // 5, 9].
                        g_lst_Embalajes_Porids.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids.Where(m => ((dynamic)m).segundaUnidad_idEmbalaje != null).Select(m => ((dynamic)m).segundaUnidad_idEmbalaje).ToList().Cast<long>().ToList());

                        if (g_lst_Embalajes_Porids.Count > 0)
                        {
                            System.Threading.ThreadStart ts_Hilo_Embalajes = new System.Threading.ThreadStart(Obtener_Embalajes_Modelo_Obtener_Porids);
                            System.Threading.Thread th_Hilo_Embalajes = new System.Threading.Thread(ts_Hilo_Embalajes);
                            th_Hilo_Embalajes.Start();
                        }
                        else
                        {
                            // No packaging thread starts in this branch, so slot 0 is set here;
                            // without it the wait loop below would never end.
                            g_bol_Hilos_Terminados_Porids[0] = true;
                        }

                        // The article and purchase/sale type threads always start once at least
                        // one line is found; they share the list field with this thread and fill
                        // their own result fields.
                        System.Threading.ThreadStart ts_Hilo_Articulo = new System.Threading.ThreadStart(Obtener_Articulos_Modelo_Obtener_Porids);
                        System.Threading.Thread th_Hilo_Articulo = new System.Threading.Thread(ts_Hilo_Articulo);
                        th_Hilo_Articulo.Start();

                        System.Threading.ThreadStart ts_Hilo_TipoCompraventa = new System.Threading.ThreadStart(Obtener_TipoCompraventa_Modelo_Obtener_Porids);
                        System.Threading.Thread th_Hilo_TipoCompraventa = new System.Threading.Thread(ts_Hilo_TipoCompraventa);
                        th_Hilo_TipoCompraventa.Start();

                        bool bol_Continuar = false;
                        // Busy-wait that polls the flag array every 10 ms until every slot is
                        // true. Each started worker must set its slot, even on failure, or this
                        // loop never exits.
                        while (!bol_Continuar)
                        {
                            bol_Continuar = true;
                            foreach (bool bol_HiloTerminadoYa in g_bol_Hilos_Terminados_Porids)
                            {
                                if (!bol_HiloTerminadoYa)
                                {
                                    bol_Continuar = false;
                                    break;
                                }
                            }
                            // The sleep also runs on the pass that finds all flags true, so the
                            // wait always lasts at least 10 ms.
                            System.Threading.Thread.Sleep(10);
                        }

                        // Models are matched to each line by id only after all workers have
                        // finished, because the result lists are written by the other threads.
                        foreach (INTERNO_COM_PedidosComprasLineas_Listado_Modelo mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids)
                        {
                            if (g_lst_MAE_Embalajes_Porids != null && g_lst_MAE_Embalajes_Porids.Count > 0)
                            {
                                // FirstOrDefault leaves EmbalajePrincipal_Modelo null when no
                                // fetched packaging has the line's idEmbalaje, for example when
                                // that packaging is not returned by the masters call.
                                mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_Porids.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                            }
                            if (g_lst_MAE_Embalajes_Porids != null && g_lst_MAE_Embalajes_Porids.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_idEmbalaje != null)
                            {
                                // The second-unit packaging is looked up in the same fetched list
                                // as the primary one, since both sets of ids were sent in one
                                // request.
                                mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_Porids.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                            }
                            if (g_lst_MAE_Articulos_Porids != null && g_lst_MAE_Articulos_Porids.Count > 0)
                            {
                                // The article is matched on idArticulo; if the article fetch
                                // failed and its list is null or empty, MAE_Articulos is left
                                // untouched.
                                mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_Porids.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                            }
                            if (g_lst_GEN_TiposCompraVenta_Porids != null && g_lst_GEN_TiposCompraVenta_Porids.Count > 0)
                            {
                                mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_Porids.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();
                            }
                        }
                        
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped as Control_Errores are rethrown unchanged, so they are
                // not wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's location string so callers
                // only need to handle Control_Errores.
                throw new Control_Errores("", ex, "COM_PedidosComprasLineas_Datos/Obtener_Listado_PorIds", true);
            }
            finally
            {
                // The connection is closed and the context disposed on every exit path, including
                // after the exceptions are rethrown.
                db_Selsaro_Entities.Database.Connection.Close();
                db_Selsaro_Entities.Dispose();
            }
            
            return g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_Porids;
        }
        #region Procedimientos Embalaje
        /// <summary>
        /// Worker thread body that fetches the packagings listed in g_lst_Embalajes_Porids through
        /// the masters library by reflection. That list must be filled before the thread starts.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_Porids()
        {
            try
            {
                object objeto_Instancia = null;
                Assembly assembly_DLLLibreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type type_DLLLibreria = assembly_DLLLibreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                objeto_Instancia = System.Activator.CreateInstance(type_DLLLibreria);
                // As with the price nomenclatures, the method is looked up by a configured name
                // among non-public instance methods.
                MethodInfo methodInfo_Metodo = objeto_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters = new object[] { g_lst_Embalajes_Porids };
                // The invoked method must return List<MAE_Embalajes> for this cast to succeed.
                g_lst_MAE_Embalajes_Porids = (List<MAE_Embalajes>)(methodInfo_Metodo.Invoke(objeto_Instancia, parameters));
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 0 belongs to this worker; setting it in finally lets Obtener_Listado_PorIds
                // stop waiting even when the reflected call fails.
                g_bol_Hilos_Terminados_Porids[0] = true;
            }
        }
        #endregion
        #endregion
    }
}
