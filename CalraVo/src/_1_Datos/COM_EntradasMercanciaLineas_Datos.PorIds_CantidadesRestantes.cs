/*
 * Reads goods-entry line data from the database through an Entity Framework context. Each public
 * method opens its own context with lazy loading off, runs raw SQL through Database.SqlQuery and
 * maps the columns by alias onto a result type. Most methods close the connection and dispose the
 * context in a finally block, and wrap any error that is not already a Control_Errores into one
 * that carries the method path. The listing by ids first stores the line rows in a shared field,
 * then starts three threads that read that field and fill further shared fields with packagings,
 * articles and purchase/sale types. It polls a shared flag array until each thread reports it has
 * finished, then links every line to its looked-up records.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.Calculos;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using System.Reflection;
using System.Threading;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Datos de EntradasMercanciaLineas
    /// </summary>
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        #region PARA 1-LISTADO

        /// <summary>
        /// Retornamos los ids de las líneas, pasándole un id de cabecera
        /// </summary>
        /// <param name="_lng_idEntradaMercanciaCabecera">id de la cabecera</param>
        /// <returns>id de las lineas</returns>
        public List<long> Obtener_IdsEntradaMercanciaLinea_PorCabecera(long _lng_idEntradaMercanciaCabecera)
        {
            Selsaro_Entities mdl_Selsaro_Entities = null;

            //resultado final
            List<long> lst_resultado = new List<long>();

            try
            {
                // Each call builds a fresh context, so nothing is cached between calls.
                mdl_Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, navigation properties are not fetched on access; every
                // value needed must come from the SQL columns.
                mdl_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //formamos el sql
                string str_sql =
                    " SELECT COM_EntradasMercanciaLineas.id" +
                    " FROM COM_EntradasMercanciaLineas" +
                    " WHERE " +
                    " COM_EntradasMercanciaLineas.fechaBorrado IS null" +
                    " AND COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera " +
                    " ORDER BY COM_EntradasMercanciaLineas.numeroLinea DESC "; ;

                object[] ArrayParam =
               {
                    new SqlParameter("@idEntradaMercanciaCabecera", _lng_idEntradaMercanciaCabecera)
                };

                // SqlQuery<long> maps the single id column; a header with no live lines gives an
                // empty list, not null.
                lst_resultado = mdl_Selsaro_Entities.Database.SqlQuery<long>
                    (str_sql, ArrayParam).ToList();

            }
            catch (Control_Errores mdl_Error)
            {
                // An error that is already a Control_Errores is rethrown as it is, so it is not
                // wrapped a second time.
                throw mdl_Error;
            }
            catch (Exception ex)
            {
                // Any other exception becomes a Control_Errores with an empty message, the
                // original as inner exception and this method's path as its location.
                throw new Control_Errores
                        ("", ex,
                        "COM_EntradasMercanciaLineas_Datos/Obtener_IdsEntradaMercanciaLinea_PorCabecera", true);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed before the context
                // is disposed.
                mdl_Selsaro_Entities.Database.Connection.Close();
                mdl_Selsaro_Entities.Dispose();
            }

            //retornamos el resultado
            return lst_resultado;

        }

        #endregion

        #region Cantidades Restantes

        /// <summary>
        /// Totals what has already been received against one purchase order line. Live entry lines
        /// for that order line are grouped by article, packaging, operation, relation and the
        /// second-unit settings, and each distinct combination gives one row with summed Cantidad
        /// and Cantidad_SegundaUnidad. For example, two lines of the same article and packaging
        /// with quantities 3 and 4 give one row with Cantidad 7; if the second line used another
        /// packaging, two rows result, one with 3 and one with 4.
        /// </summary>
        public List<INTERNO_Calculos_CantidadesRestantes> Obtener_Calculos_Para_CantidadesRestantes(
            long _lng_idPedidoCompraLinea)
        {
            Selsaro_Entities mdl_Selsaro_Entities = null;
            //resultado final
            List<INTERNO_Calculos_CantidadesRestantes> lst_resultado = null;

            try
            {
                mdl_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is off here too; the result type is filled only from the aliased
                // columns.
                mdl_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //formamos el sql
                string str_sql = " SELECT " +
                " idArticulo = COM_EntradasMercanciaLineas.idArticulo," +
                " Embalaje_id = COM_EntradasMercanciaLineas.idEmbalaje," +
                " Embalaje_Operacion = COM_EntradasMercanciaLineas.operacion," +
                " Embalaje_Relacion = COM_EntradasMercanciaLineas.relacion," +
                " PrecioCantidadSegundaUnidad = COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                " Cantidad = sum(COM_EntradasMercanciaLineas.cantidad)," +
                " EmbalajeSegundaUnidad_id = COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje," +
                " EmbalajeSegundaUnidad_Relacion = COM_EntradasMercanciaLineas.segundaUnidad_relacion," +
                " Cantidad_SegundaUnidad = sum(COM_EntradasMercanciaLineas.segundaUnidad_cantidad)," +
                " EmbalajePrincipal_idEmbalaje = COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje," +
                " EmbalajePrincipal_idEmbalaje_SegundaUnidad = COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje" +
                " FROM " +
                " COM_EntradasMercanciaLineas" +
                " WHERE " +
                 " ( NOT COM_EntradasMercanciaLineas.idPedidoCompraLinea is null) " +
                " and COM_EntradasMercanciaLineas.idPedidoCompraLinea = " + _lng_idPedidoCompraLinea.ToString() +
                " and COM_EntradasMercanciaLineas.fechaBorrado is null " +
                " GROUP BY " +
                " COM_EntradasMercanciaLineas.idArticulo," +
                " COM_EntradasMercanciaLineas.idEmbalaje," +
                " COM_EntradasMercanciaLineas.operacion," +
                " COM_EntradasMercanciaLineas.relacion," +
                " COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                " COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje," +
                " COM_EntradasMercanciaLineas.segundaUnidad_relacion," +
                " COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje," +
                " COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje";

                // The order line id is written into the SQL text through the long's ToString, so
                // no parameter array is passed. An order line with no received lines gives an
                // empty list.
                lst_resultado = mdl_Selsaro_Entities.Database.SqlQuery<INTERNO_Calculos_CantidadesRestantes>
                    (str_sql).ToList();

            }
            catch (Exception ex)
            {
                // With only this one catch, every exception, including a Control_Errores, is
                // wrapped in a new Control_Errores. This method has no finally block.
                throw new Control_Errores
                        ("", ex,
                        "COM_EntradasMercanciaLineas_Datos/Obtener_Calculos_Para_CantidadesRestantes", true);
            }


            return lst_resultado;
        }

        #endregion

        #region ObtenerListado
        /// <summary>
        /// Obtenemos el listado de EntradasMercancia con su trazabilidad
        /// </summary>
        /// <param name="_lst_idEntradaMercanciaLinea">ids de las lineas</param>
        /// <returns>listado de las lineas</returns>
        public List<object> Obtener_Listado_PorIds(List<long> _lst_idEntradaMercanciaLinea)
        {
            Selsaro_Entities mdl_Selsaro_Entities = null;

            try
            {
                mdl_Selsaro_Entities = new Selsaro_Entities();
                mdl_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Traceability records for all requested lines are loaded in a single call and
                // shared out per line further down.
                COM_EntradasMercanciaLineas_Trazabilidad_Datos mdl_COM_EntradasMercanciaLineas_Trazabilidad_Datos =
                new COM_EntradasMercanciaLineas_Trazabilidad_Datos();

                List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>
                    lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo =
                    mdl_COM_EntradasMercanciaLineas_Trazabilidad_Datos.
                        Obtener_EntradaMercanciaLinea_Trazabilidad_PorLineas(_lst_idEntradaMercanciaLinea);

                // This parameter list stays empty. The ids go into the IN clause as the text
                // returned by Formar_ContenidoIN_ParaConsultaWhere.
                List<SqlParameter> sqlParametros = new List<SqlParameter>();
                var Cadena = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEntradaMercanciaLinea);

                // LEFT JOINs keep a line even when its purchase/sale type, article or warehouse
                // row is missing; those columns then come back null. Only live lines whose id is
                // in the requested list are returned.
                string str_sql =

                    " SELECT " +

                    " id = COM_EntradasMercanciaLineas.id," +
                    " cantidad = COM_EntradasMercanciaLineas.cantidad," +
                    " segundaUnidad_cantidad = COM_EntradasMercanciaLineas.segundaUnidad_cantidad," +
                    " precio = COM_EntradasMercanciaLineas.precio," +
                    " descuentoGeneral = COM_EntradasMercanciaLineas.descuentoGeneral," +
                    " importe = COM_EntradasMercanciaLineas.importe," +
                    " segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                    " numeroLinea = COM_EntradasMercanciaLineas.numeroLinea," +
                    " idEntradaMercanciaCabecera = COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera," +
                    " idEntradaMercanciaLinea_PromocionesTarifasAsociadas = COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas," +
                    " idArticulo = COM_EntradasMercanciaLineas.idArticulo," +
                    " idImpuestoTipo = COM_EntradasMercanciaLineas.idImpuestoTipo," +
                    " idAlmacen = COM_EntradasMercanciaLineas.idAlmacen," +
                    " idEmbalaje = COM_EntradasMercanciaLineas.idEmbalaje," +
                    " segundaUnidad_idEmbalaje = COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje," +
                    " idEntradaMercanciaLinea_Padre = COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre," +
                    " idPedidoCompraLinea = COM_EntradasMercanciaLineas.idPedidoCompraLinea," +
                    " idTipoCompraVenta = COM_EntradasMercanciaLineas.idTipoCompraVenta," +
                    " TipoCompraVenta_Codigo = GEN_TiposCompraVenta.codigo," +
                    " TipoCompraVenta_Descripcion = GEN_TiposCompraVenta.descripcion," +
                    " TipoCompraVenta_Opcion = GEN_TiposCompraVenta.opcion," +
                    " TipoCompraVenta_FechaBorrado = GEN_TiposCompraVenta.fechaBorrado," +
                    " Articulo_Codigo = MAE_Articulos.codigo," +
                    " Articulo_Descripcion = MAE_Articulos.descripcion," +
                    " Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo," +
                    " Articulo_TipoTrazabilidad = MAE_Articulos.tipoTrazabilidad_Entradas," +
                    " Almacen_Codigo = GEN_Almacenes.codigo," +
                    " Almacen_Descripcion = GEN_Almacenes.descripcion" +
                    " FROM COM_EntradasMercanciaLineas" +
                    " LEFT JOIN GEN_TiposCompraVenta ON COM_EntradasMercanciaLineas.idTipoCompraVenta = GEN_TiposCompraVenta.id" +
                    " LEFT JOIN MAE_Articulos ON COM_EntradasMercanciaLineas.idArticulo = MAE_Articulos.id" +
                    " LEFT JOIN GEN_Almacenes ON COM_EntradasMercanciaLineas.idAlmacen = GEN_Almacenes.id" +
                    " WHERE " +
                    " COM_EntradasMercanciaLineas.fechaBorrado IS null "  +
                    " AND COM_EntradasMercanciaLineas.id in (" + Cadena + ") ";

                 

                // An empty parameter array is passed, because every value is already in the SQL
                // text.
                var Parametros = sqlParametros.ToArray();
                // The rows go into a shared field rather than a local because the articles and
                // purchase/sale type threads read the line list from it.
                g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR =
                mdl_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>
                    (str_sql, Parametros).ToList();

                // Reset on every call, so a call that finds no lines returns an empty list and not
                // the previous call's result.
                g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Porids = new List<object>();
                if (
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR != null &&
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.Count > 0)
                {
                    //asignamos la trazabilidad de cada linea
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.ForEach(m => m.EntradasMercanciaLineas_Trazabilidad_AUX =
                          lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null ?
                          lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo
                          .Where(x => x.idEntradaMercanciaLinea.Equals(m.id)).ToList() : null);


                    // Every completion flag is cleared before the threads start, so the wait loop
                    // below waits for this call's threads. The threads set slots 0, 1 and 2.
                    for (int i = 0; i < g_int_TotalHilos_Porids; i++)
                    {
                        //ponemos todos los hilos como false
                        g_bol_Hilos_Terminados_Porids[i] = false;
                    }

                    //ponemos todos los ids de embalajes en una sola lista
                    g_lst_Embalajes_Porids = new List<long>();
                    // The packaging id list holds each line's main packaging followed by any
                    // second-unit packaging, and duplicates are kept: two lines with packaging 4,
                    // one of them with second unit 9, give [4, 4, 9].
                    g_lst_Embalajes_Porids.AddRange(
                        g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.Select(
                            m => m.idEmbalaje).ToList());
                    g_lst_Embalajes_Porids.AddRange(
                        g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.Where(
                            m => m.segundaUnidad_idEmbalaje.HasValue).Select(
                            m => m.segundaUnidad_idEmbalaje.Value).ToList());

                    // If there are no packaging ids, slot 0 is marked finished without starting a
                    // thread, so the wait loop does not hang on it.
                    if (g_lst_Embalajes_Porids.Count > 0)
                    {
                        // The packaging thread reads g_lst_Embalajes_Porids, which is filled just
                        // above, and sets slot 0 when it finishes.
                        ThreadStart mdl_ThreadStart1 = Obtener_Embalajes_Modelo_Obtener_Porids;
                        var mdl_Thread1 = new System.Threading.Thread(mdl_ThreadStart1);
                        mdl_Thread1.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Porids[0] = true;
                    }

                    //hilo 2
                    ThreadStart mdl_ThreadStart2 = Obtener_Articulos_Modelo_Obtener_Porids;
                    // The articles thread reads the stored line list and sets slot 1.
                    var mdl_Thread2 = new System.Threading.Thread(mdl_ThreadStart2);
                    mdl_Thread2.Start();

                    //hilo 3 tipocompraventa											
                    ThreadStart mdl_ThreadStart3 = Obtener_TipoCompraventa_Modelo_Obtener_Porids;
                    // The purchase/sale type thread reads the stored line list and sets slot 2.
                    var mdl_Thread3 = new System.Threading.Thread(mdl_ThreadStart3);
                    mdl_Thread3.Start();


                    // Busy-wait until every flag is true. Each pass first assumes all threads are
                    // done, and stops checking at the first false flag. Flags [true, false, true]
                    // keep the loop going for another 10 ms pass. The sleep also runs once on the
                    // final pass.
                    bool bol_TodosTerminados = false;
                    while (!bol_TodosTerminados)
                    {
                        bol_TodosTerminados = true;
                        //miramos si todos los hilos han terminado; si alguno falta
                        //hacemos un sleep y volvemos a mirar.
                        foreach (bool bol_Hilos_Terminado in g_bol_Hilos_Terminados_Porids)
                        {
                            if (!bol_Hilos_Terminado)
                            {
                                //si alguno falta ponemos como false
                                bol_TodosTerminados = false;
                                break;
                            }
                        }

                        //parece que aun no hemos terminado y ponemos el sleep
                        Thread.Sleep(10);
                    }



                    // Matching is by id with FirstOrDefault, so a missing record leaves that
                    // property null. A null or empty lookup list leaves the property unassigned.
                    // The worker threads discard their errors, so a failed lookup shows up here
                    // only as a missing list.
                    foreach (var mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in
                        g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR)
                    {
                        //embalaje
                        if (g_lst_MAE_Embalajes_Porids != null && g_lst_MAE_Embalajes_Porids.Count > 0)
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajePrincipal_Modelo =
                                g_lst_MAE_Embalajes_Porids.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idEmbalaje).
                                FirstOrDefault();

                        //embalaje relacional
                        if (g_lst_MAE_Embalajes_Porids != null && g_lst_MAE_Embalajes_Porids.Count > 0 &&
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje.HasValue)
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajeRelacional_Modelo =
                                g_lst_MAE_Embalajes_Porids.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();

                        //articulos
                        if (g_lst_MAE_Articulos_Porids != null && g_lst_MAE_Articulos_Porids.Count > 0)
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.MAE_Articulos =
                                g_lst_MAE_Articulos_Porids.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo).FirstOrDefault();

                        //tipocompraventa
                        if (g_lst_GEN_TiposCompraVenta_Porids != null && g_lst_GEN_TiposCompraVenta_Porids.Count > 0)
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GEN_TiposCompraVenta =
                                g_lst_GEN_TiposCompraVenta_Porids.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();


                    }

                    // This is assigned only when at least one line was found. With no lines, the
                    // method returns the empty list set before the lookup.
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Porids = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.Cast<object>().ToList();
                }

            }
            catch (Control_Errores mdl_Error)
            {
                // Rethrown unchanged so it is not wrapped twice.
                throw mdl_Error;
            }
            catch (Exception ex)
            {
                // Other exceptions, including ones from the traceability load or the SQL query,
                // are wrapped with this method's path.
                throw new Control_Errores
                        ("", ex,
                        "COM_EntradasMercanciaLineas_Datos/Obtener_Listado_PorIds", true);
            }
            finally
            {
                // Runs after the wait loop has finished, so the threads are done using their
                // lookups by the time the context is disposed.
                mdl_Selsaro_Entities.Database.Connection.Close();
                mdl_Selsaro_Entities.Dispose();
            }

            // Returns the shared field: either the empty list set earlier or the enriched lines
            // cast to object.
            return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Porids;
        }


        /// <summary>
        /// Obtienmos los embalajes y se pasan al modelo
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_Porids()
        {
            // The masters library is loaded from a path built from Variables. The data class is
            // looked up by name and created, and a non-public instance method chosen by name is
            // called with the packaging ids.
            try
            {
                //sacamos los embalajes
                var assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type name is the library name, a dot, and the data class name, so the class
                // must sit in a namespace named after the library.
                var type = assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance(Type) needs a public parameterless constructor on that
                // class.
                var classInstance = Activator.CreateInstance(type);

                // Only non-public instance methods match these binding flags. If none is found,
                // mdlMetodo is null and the exception on Invoke ends in the catch below.
                var mdlMetodo = classInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                var parametros = new object[] { g_lst_Embalajes_Porids };
                // The cast expects the invoked method to return List<MAE_Embalajes>. An exception
                // thrown inside that method reaches here wrapped in a TargetInvocationException.
                g_lst_MAE_Embalajes_Porids = (List<MAE_Embalajes>)mdlMetodo.Invoke(classInstance, parametros);
            }
            catch (Exception)
            {

            }
            finally
            {
                // Set in finally, so the flag turns true whether the lookup worked or not, and the
                // wait loop can end.
                g_bol_Hilos_Terminados_Porids[0] = true;
            }

        }

        /// <summary>
        /// Obtenemos los articulos y se pasan al modelo
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_Porids()
        {
            // Follows the same reflection pattern as the packaging lookup, using the method named
            // for articles.
            try
            {
                //sacamos los artículos
                var assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                var type = assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                var classInstance = Activator.CreateInstance(type);


                var mdl_Metodo = classInstance.GetType().
                    GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);

                // Passes one article id per line, duplicates included, taken from the line list
                // stored before this thread started.
                var parametros = new object[] { g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.Select(x => x.idArticulo).ToList() };
                g_lst_MAE_Articulos_Porids = (List<MAE_Articulos>)mdl_Metodo.Invoke(classInstance, parametros);

            }
            catch (Exception)
            {

            }
            finally
            {
                // Always marks slot 1 finished, including after an error.
                g_bol_Hilos_Terminados_Porids[1] = true;
            }

        }

        /// <summary>
        /// Obtiene el tipo de compraventa
        /// </summary>
        private void Obtener_TipoCompraventa_Modelo_Obtener_Porids()
        {
            // Calls Datos_Generales directly, without reflection. Only Control_Errores is caught
            // here; the finally block still sets the flag on any outcome.
            try
            {

                //ir a buscar las compraventa
                g_lst_GEN_TiposCompraVenta_Porids = Datos_Generales.
                    GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR.Select(x => x.idTipoCompraVenta).ToList());



            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // Marks slot 2 finished so the wait loop can end.
                g_bol_Hilos_Terminados_Porids[2] = true;
            }


        }
        #endregion

        #region Obtener Documentos Principales Desde Lineas Entrada
        /// <summary>
        /// Fetches one line with its article, header and the header's delegation through chained
        /// LEFT JOINs. The line is not filtered by fechaBorrado. The header and delegation deletion
        /// dates are returned so the caller can judge them. If the header is missing, the header
        /// and delegation columns are null.
        /// </summary>
        public INTERNO_COM_EntradasMercancia_DocumentoPrincipalRelacionado_Modelo
            Obtener_DocumentoPrincipal_Relacionado(long _lng_idEntradaMercanciaLinea)
        {
            Selsaro_Entities mdl_Selsaro_Entities = null;
            INTERNO_COM_EntradasMercancia_DocumentoPrincipalRelacionado_Modelo mdl_resultado = null;

            try
            {
                mdl_Selsaro_Entities = new Selsaro_Entities();
                mdl_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //formamos el sql
                string str_sql =
                    " SELECT " +
                    "EntradaMercanciaLinea_Id=COM_EntradasMercanciaLineas.id," +
                    "EntradaMercanciaLinea_NumeroLinea=COM_EntradasMercanciaLineas.numeroLinea," +
                    "EntradaMercanciaLinea_Articulo_Codigo=MAE_Articulos.codigo," +
                    "EntradaMercanciaLinea_Articulo_Descripcion=MAE_Articulos.descripcion," +
                    "EntradaMercanciaCabecera_Id=COM_EntradasMercanciaCabecera.id," +
                    "EntradaMercanciaCabecera_Fecha=COM_EntradasMercanciaCabecera.fecha," +
                    "EntradaMercanciaCabecera_IdEmpresa=COM_EntradasMercanciaCabecera.idEmpresa," +
                    "EntradaMercanciaCabecera_NumeroDocumento=COM_EntradasMercanciaCabecera.numeroDocumento," +
                    "EntradaMercanciaCabecera_Descripcion=COM_EntradasMercanciaCabecera.descripcion," +
                    "EntradaMercanciaCabecera_FechaBorrado=COM_EntradasMercanciaCabecera.fechaBorrado," +
                    "EntradaMercanciaCabecera_Delegacion_Id=GEN_Delegaciones.id," +
                    "EntradaMercanciaCabecera_Delegacion_Codigo=GEN_Delegaciones.codigo," +
                    "EntradaMercanciaCabecera_Delegacion_Descripcion=GEN_Delegaciones.descripcion," +
                    "EntradaMercanciaCabecera_Delegacion_FechaBorrado=GEN_Delegaciones.fechaBorrado" +
                    " FROM COM_EntradasMercanciaLineas" +
                    " LEFT JOIN MAE_Articulos ON COM_EntradasMercanciaLineas.idArticulo = MAE_Articulos.id" +
                    " LEFT JOIN COM_EntradasMercanciaCabecera ON COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera = COM_EntradasMercanciaCabecera.id" +
                    " LEFT JOIN GEN_Delegaciones ON COM_EntradasMercanciaCabecera.idDelegacion = GEN_Delegaciones.id" +
                    " WHERE " +
                    " COM_EntradasMercanciaLineas.id=@id ";

                // The line id goes in as a SQL parameter.
                object[] ArrayParam =
                {
                    new SqlParameter("@id", _lng_idEntradaMercanciaLinea )
                };

                // FirstOrDefault returns null when no line has this id.
                mdl_resultado = mdl_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercancia_DocumentoPrincipalRelacionado_Modelo>
                     (str_sql, ArrayParam).FirstOrDefault();
            }
            catch (Control_Errores mdl_Error)
            {
                // An existing Control_Errores passes through unchanged.
                throw mdl_Error;
            }
            catch (Exception ex)
            {
                // Other errors are wrapped with this method's path.
                throw new Control_Errores
                        ("", ex,
                        "COM_EntradasMercanciaLineas_Datos/Obtener_DocumentoPrincipal_Relacionado", true);
            }
            finally
            {
                // Closes the connection and disposes the context whatever the outcome.
                mdl_Selsaro_Entities.Database.Connection.Close();
                mdl_Selsaro_Entities.Dispose();
            }

            return mdl_resultado;
        }

        #endregion

        #region Obtener Ids Pedido Compra Linea

        public List<long> Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaLinea(List<long> _lst_idEntradaMercanciaLineas)
        {
            Selsaro_Entities mdl_Selsaro_Entities = null;

            //resultado final
            List<long> lst_resultado = new List<long>();

            try
            {
                mdl_Selsaro_Entities = new Selsaro_Entities();
                mdl_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // This list stays empty; the ids are written into the SQL text instead.
                List<SqlParameter> sqlParametros = new List<SqlParameter>();

                // The same IN content is used twice: once to match the lines themselves and once
                // to match their parents.
                var Cadena = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEntradaMercanciaLineas);

                //formamos el sql
                string str_sql =
                    " SELECT COM_EntradasMercanciaLineas.idPedidoCompraLinea" +
                    " FROM COM_EntradasMercanciaLineas" +
                    " WHERE " +
                    " COM_EntradasMercanciaLineas.fechaBorrado IS null" +
                    " AND (NOT COM_EntradasMercanciaLineas.idPedidoCompraLinea IS null) " +
                    " AND (COM_EntradasMercanciaLineas.id in (" + Cadena + ") " +
                    " OR (NOT COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre IS NULL) AND COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre in (" + Cadena + " ) ) " ;

                 var Parametros = sqlParametros.ToArray();
                // SqlQuery<long> maps the single idPedidoCompraLinea column. No matches give an
                // empty list.
                lst_resultado = mdl_Selsaro_Entities.Database.SqlQuery<long>
                    (str_sql, Parametros).ToList();

            }
            catch (Control_Errores mdl_Error)
            {
                // Rethrown as it is, so it is not wrapped again.
                throw mdl_Error;
            }
            catch (Exception ex)
            {
                // Wrapped with this method's path for the error handler.
                throw new Control_Errores
                        ("", ex,
                        "COM_EntradasMercanciaLineas_Datos/Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaLinea", true);
            }
            finally
            {
                // Cleanup runs on both success and failure.
                mdl_Selsaro_Entities.Database.Connection.Close();
                mdl_Selsaro_Entities.Dispose();
            }

            //retornamos el resultado
            return lst_resultado;

        }

        #endregion
    }
}
