/*
 * Reads goods-receipt line rows from the database with raw SQL run through an Entity Framework
 * context, and returns ids, single models or report rows built from them. Each query method opens
 * its own context, runs Database.SqlQuery, materializes the result and closes and disposes the
 * context in its finally block. Exceptions other than Control_Errores are wrapped in a
 * Control_Errores that names the method. Obtener_Para_Borrar stores its line in an instance field,
 * then starts three threads that fill related data into that same object, and waits on a shared
 * flag array and exception field. Obtener_Modelo_Por_Id likewise hands its result back through an
 * instance field written by Ejecutar_Consulta_Modelo.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using CalraVo._0_Modelos;
using BrireRio;
using System.Threading;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_General;
using Selsaro_Aplicacion.General;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Holds an exception caught by any of the three worker threads of Obtener_Para_Borrar. It
        /// is volatile so the waiting thread sees the value a worker wrote. It is reset to null
        /// before the workers start and rethrown once all have finished. If several workers fail,
        /// only the last write survives.
        /// </summary>
        private volatile Exception g_ex_Hilos_Obtener_PARABORRAR;

        /// <summary>
        /// Returns idPedidoCompraLinea for every non-deleted line whose header id is in the given
        /// list, skipping lines with no order line. The ids are put directly into the SQL text,
        /// which is why lst_param stays empty. Duplicates are kept: two lines pointing to the same
        /// order line yield that id twice.
        /// </summary>
        public List<long> Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaCabecera(List<long> _lst_idEntradaMercanciaCabecera)
        {
            Selsaro_Entities e = null;
            List<long> lst_ids_pedidoCompraLineas = new List<long>();

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                //Esto es también muy importante para mejorar el rendimiento
                e.Configuration.LazyLoadingEnabled = false;

                //Preparo los parámetros que me servirán para la ejecución del SQL
                List<SqlParameter> lst_param = new List<SqlParameter>();

                // The helper turns the raw list into the text that goes inside the parentheses of
                // IN (...). The values therefore become part of the SQL text, not SQL parameters.
                string s_ContenidoIn_Id_EntradasMercancia = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEntradaMercanciaCabecera);

                // A non-null fechaBorrado marks a row as deleted, so such rows are excluded. The
                // NOT ... IS null filter keeps NULLs out of SqlQuery<long>, whose non-nullable
                // long elements could not hold them.
                var str_sql = " SELECT COM_EntradasMercanciaLineas.idPedidoCompraLinea " +
                              " FROM COM_EntradasMercanciaLineas " +
                              " WHERE " +
                              "  COM_EntradasMercanciaLineas.fechaBorrado IS null AND " +
                              "  ( NOT COM_EntradasMercanciaLineas.idPedidoCompraLinea IS null) AND " +
                              " COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera in (" + s_ContenidoIn_Id_EntradasMercancia + ") ";

                // ToList runs the query now, while the context is still open; the finally block
                // disposes the context before the method returns.
                lst_ids_pedidoCompraLineas = e.Database.SqlQuery<long>(str_sql, lst_param.ToArray()).ToList();

            }
            catch (Control_Errores)
            {
                // A Control_Errores raised further down passes through unchanged, so it is not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped, with the class/method path as the location text
                // and the original exception as the inner exception.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaCabecera", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                // Runs on both the success and the error path, closing the connection before the
                // context is disposed.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return lst_ids_pedidoCompraLineas;
        }

        /// <summary>
        /// Returns the header id of one non-deleted line. FirstOrDefault on long yields 0 when no
        /// row matches, for example when the id does not exist or the line is deleted. Callers
        /// therefore get 0, not -1, for "not found"; the -1 starting value is overwritten whenever
        /// the query completes.
        /// </summary>
        public long Obtener_IdEntradasMercanciasCabecera_PorIdLinea(long _lng_idEntradaMercanciaLinea)
        {
            Selsaro_Entities e = null;
            long lng_idEntradaCabecera = -1;

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                var str_sql = " SELECT COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera " +
                              " FROM COM_EntradasMercanciaLineas " +
                              " WHERE " +
                              "  COM_EntradasMercanciaLineas.fechaBorrado IS null AND " +
                              "COM_EntradasMercanciaLineas.id=@id ";

                //Preparo los parámetros que me servirán para la ejecución del SQL
                object[] arr_variables = { new SqlParameter("@id", _lng_idEntradaMercanciaLinea) };

                //Realizo la consulta      
                lng_idEntradaCabecera = e.Database.SqlQuery<long>(str_sql, arr_variables).FirstOrDefault();

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_IdEntradasMercanciasCabecera_PorIdLinea", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return lng_idEntradaCabecera;

        }


        /// <summary>
        /// Returns the header id of each non-deleted line that has this article. Values are one per
        /// line, so a receipt with three lines of the article appears three times. No match gives
        /// an empty list.
        /// </summary>
        public List<long> Obtener_IdsEntradaMercanciaCabecera_PorIdArticulo(long _lng_idArticulo)
        {
            Selsaro_Entities e = null;
            List<long> lng_idEntradaCabecera = null;

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                var str_sql = " SELECT COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera " +
                              " FROM COM_EntradasMercanciaLineas " +
                              " WHERE " +
                              "  COM_EntradasMercanciaLineas.fechaBorrado IS null AND " +
                              "COM_EntradasMercanciaLineas.idArticulo=@idArticulo ";

                //Preparo los parámetros que me servirán para la ejecución del SQL
                object[] arr_variables = { new SqlParameter("@idArticulo", _lng_idArticulo) };

                //Realizo la consulta      
                lng_idEntradaCabecera = e.Database.SqlQuery<long>(str_sql, arr_variables).ToList();

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_IdsEntradaMercanciaCabecera_PorIdArticulo", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return lng_idEntradaCabecera;

        }


        /// <summary>
        /// Loads one line by id, deleted or not, since the query has no fechaBorrado filter. If the
        /// line is found, three threads attach its purchase/sale type, its child promotion line and
        /// its traceability records. The result lives in the instance field
        /// g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR, and the flag array and
        /// exception field are instance state too. Each call therefore overwrites what an earlier
        /// call on the same object left there. Returns null when no row has the id.
        /// </summary>
        public INTERNO_COM_EntradasMercanciaLineas_Modelo Obtener_Para_Borrar(long _lng_id)
        {
            Selsaro_Entities e = null;
           
            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                //Esto es también muy importante para mejorar el rendimiento
                e.Configuration.LazyLoadingEnabled = false;

                // Each alias=column pair gives the result column the name of a property of
                // INTERNO_COM_EntradasMercanciaLineas_Modelo, which is how SqlQuery maps columns
                // onto the model. idEntradaMercanciaLinea_Padre is selected here but not in
                // Obtener_Para_Borrar_EnPromocion.
                var str_sql_hizoEntradaCabecera =
                              " SELECT " +
                              "id=id," +

                              "idTipoCompraVenta=idTipoCompraVenta , " +

                              "idEntradaMercanciaLinea_PromocionesTarifasAsociadas=idEntradaMercanciaLinea_PromocionesTarifasAsociadas , " +

                              "idArticulo=idArticulo , " +

                              "idAlmacen=idAlmacen , " +

                              "idUbicacion=idUbicacion , " +

                              "cantidad=cantidad , " +

                              "idEmbalaje=idEmbalaje , " +

                              "relacion=relacion , " +

                              "operacion=operacion , " +

                              "segundaUnidad_Precio_Cantidad_SegundaUnidad=segundaUnidad_Precio_Cantidad_SegundaUnidad , " +

                              "segundaUnidad_relacion=segundaUnidad_relacion , " +

                              "segundaUnidad_idEmbalaje=segundaUnidad_idEmbalaje , " +

                              "segundaUnidad_cantidad=segundaUnidad_cantidad , " +

                              "idEntradaMercanciaLinea_Padre=idEntradaMercanciaLinea_Padre " +

                              " FROM COM_EntradasMercanciaLineas " +
                              " WHERE id=@id ";


                //Preparo los parámetros que me servirán para la ejecución del SQL
                object[] arr_variables_hizoEntradaCabecera = { new SqlParameter("@id", _lng_id) };

                // Kept in an instance field rather than a local because the worker methods are
                // ThreadStart delegates, which take no arguments; they read the line and write
                // their results through this field.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR = e.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Modelo>(str_sql_hizoEntradaCabecera, arr_variables_hizoEntradaCabecera).FirstOrDefault();

                //Comprobamos que ha retornado el modelo y procedemos a llenarle otras variables
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR != null)
                {
                    //Inicializamos hilos
                    for (int id = 0; id < g_int_TotalHilos_Obtener_PARABORRAR; id++)
                    {
                        g_bol_Hilos_Terminados_Obtener_PARABORRAR[id] = false;
                    }
                    // Cleared so that an exception left by an earlier call is not rethrown for
                    // this one.
                    g_ex_Hilos_Obtener_PARABORRAR = null;


                    //Hilo que genera la variable "GEN_TiposCompraVenta", modelo relacionado con el tipo de compra
                    System.Threading.ThreadStart delega = new System.Threading.ThreadStart(Obtener_TipoCompraVenta_Modelo_OBTENER_PARABORRAR);
                    Thread hilo = new System.Threading.Thread(delega);
                    // The threads are not joined; completion is detected through the flag array in
                    // the loop below.
                    hilo.Start();

                    ThreadStart delega2 = new ThreadStart(Obtener_EntradasMercanciaLinea_EnPromocion_OBTENER_PARABORRAR);
                    Thread hilo2 = new Thread(delega2);
                    hilo2.Start();

                    ThreadStart delega3 = new ThreadStart(Obtener_EntradasMercanciaLineas_Trazabilidad_OBTENER_PARABORRAR);
                    Thread hilo3 = new Thread(delega3);
                    hilo3.Start();


                    //Verifico la finalización de todos los hilos anteriores
                    bool bol_HilosTerminados = false;
                    // Polls the flags every 10 ms until all are true. Example: if worker 1 has
                    // finished but 0 and 2 have not, the scan stops at index 0, sleeps and
                    // rescans. Each worker sets its flag in a finally block, so a failing worker
                    // still signals completion.
                    while (!bol_HilosTerminados)
                    {
                        bol_HilosTerminados = true;
                        foreach (bool b_termino in g_bol_Hilos_Terminados_Obtener_PARABORRAR)
                        {
                            if (!b_termino)
                            {
                                bol_HilosTerminados = false;
                                break;
                            }
                        }

                        // The sleep also runs after the scan that finds every flag true, so the
                        // method always waits at least 10 ms once the workers are started.
                        System.Threading.Thread.Sleep(10);
                    }

                    // Hands a worker's exception to the calling thread. A Control_Errores passes
                    // through the first catch unchanged; anything else is wrapped at the second
                    // catch.
                    if (g_ex_Hilos_Obtener_PARABORRAR != null)
                    {
                        throw g_ex_Hilos_Obtener_PARABORRAR;
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_Para_Borrar", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }

            // Returns the shared model, now filled by the workers, or null when the id matched no
            // row.
            return g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR;

        }

        /// <summary>
        /// Worker for slot 0. Every exception is caught and stored rather than left to escape,
        /// because an exception on this thread would never reach the catch blocks of
        /// Obtener_Para_Borrar.
        /// </summary>
        void Obtener_TipoCompraVenta_Modelo_OBTENER_PARABORRAR()
        {//Hilo que capta desde datos el modelo de GEN_TiposCompraVenta relacionado con el tipo de compra

            try
            {
                // Looks up the GEN_TiposCompraVenta model by the line's idTipoCompraVenta and
                // attaches it to the shared model.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR.idTipoCompraVenta);
            }
            catch (Exception ex)
            {
                g_ex_Hilos_Obtener_PARABORRAR = ex;
            }
            finally
            {
                // Set in finally so the flag is raised on both success and failure.
                g_bol_Hilos_Terminados_Obtener_PARABORRAR[0] = true;//Este es un número arbitrario con objetivo de identificar al hilo 
            }
        }

        /// <summary>
        /// Worker for slot 1. It attaches the child line whose parent is this line, or null when
        /// there is none, through Obtener_Para_Borrar_EnPromocion, which opens its own context. Its
        /// exceptions arrive already wrapped as Control_Errores.
        /// </summary>
        void Obtener_EntradasMercanciaLinea_EnPromocion_OBTENER_PARABORRAR()
        {
            try
            {
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR.Linea_EnPromocion = Obtener_Para_Borrar_EnPromocion(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR.id);
            }
            catch (Exception ex)
            {
                g_ex_Hilos_Obtener_PARABORRAR = ex;
            }
            finally
            {
                // Set in finally so the flag is raised on both success and failure.
                g_bol_Hilos_Terminados_Obtener_PARABORRAR[1] = true;//Este es un número arbitrario con objetivo de identificar al hilo 
            }
        }

        /// <summary>
        /// Worker for slot 2. It creates its own traceability data object on this thread and stores
        /// the records it returns for the line's id.
        /// </summary>
        void Obtener_EntradasMercanciaLineas_Trazabilidad_OBTENER_PARABORRAR()
        {
            try
            {
                COM_EntradasMercanciaLineas_Trazabilidad_Datos MyData = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR.EntradaMercanciaTrazabilidades = MyData.Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR.id);

            }
            catch (Exception ex)
            {
                g_ex_Hilos_Obtener_PARABORRAR = ex;
            }
            finally
            {
                // Set in finally so the flag is raised on both success and failure.
                g_bol_Hilos_Terminados_Obtener_PARABORRAR[2] = true;//Este es un número arbitrario con objetivo de identificar al hilo 
            }
        }

        /// <summary>
        /// Returns the first line whose idEntradaMercanciaLinea_Padre equals the given id, with its
        /// GEN_TiposCompraVenta model attached. It returns null when there is no such line. The
        /// query has no fechaBorrado filter and no ORDER BY, and at most one child is returned.
        /// </summary>
        public INTERNO_COM_EntradasMercanciaLineas_Modelo Obtener_Para_Borrar_EnPromocion(long _lng_id)
        {
            Selsaro_Entities e = null;
            INTERNO_COM_EntradasMercanciaLineas_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = null;

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                //Esto es también muy importante para mejorar el rendimiento
                e.Configuration.LazyLoadingEnabled = false;

                // Same column list as in Obtener_Para_Borrar without
                // idEntradaMercanciaLinea_Padre, so that property keeps its default value in the
                // returned model.
                var str_sql_hizoEntradaCabecera =
                              " SELECT " +
                              "id=id," +

                              "idTipoCompraVenta=idTipoCompraVenta , " +

                              "idEntradaMercanciaLinea_PromocionesTarifasAsociadas=idEntradaMercanciaLinea_PromocionesTarifasAsociadas , " +

                              "idArticulo=idArticulo , " +

                              "idAlmacen=idAlmacen , " +

                              "idUbicacion=idUbicacion , " +

                              "cantidad=cantidad , " +

                              "idEmbalaje=idEmbalaje , " +

                              "relacion=relacion , " +

                              "operacion=operacion , " +

                              "segundaUnidad_Precio_Cantidad_SegundaUnidad=segundaUnidad_Precio_Cantidad_SegundaUnidad , " +

                              "segundaUnidad_relacion=segundaUnidad_relacion , " +

                              "segundaUnidad_idEmbalaje=segundaUnidad_idEmbalaje , " +

                              "segundaUnidad_cantidad=segundaUnidad_cantidad " +

                              " FROM COM_EntradasMercanciaLineas " +
                              " WHERE ( not idEntradaMercanciaLinea_Padre is null) and " +
                              "  idEntradaMercanciaLinea_Padre=@id ";


                //Preparo los parámetros que me servirán para la ejecución del SQL
                object[] arr_variables_hizoEntradaCabecera = { new SqlParameter("@id", _lng_id) };

                mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = e.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Modelo>(str_sql_hizoEntradaCabecera, arr_variables_hizoEntradaCabecera).FirstOrDefault();
                if (mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                {
                    // Unlike the parent line, the type here is fetched on the current thread, and
                    // only when a child row exists.
                    mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idTipoCompraVenta);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_Para_Borrar_EnPromocion", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo;

        }

        /// <summary>
        /// Builds one row per non-deleted line that has an article and belongs to a non-deleted
        /// header dated within the range, with both bounds inclusive. Only the _Actual columns
        /// carry data: the _Anterior columns are constant nulls or empty strings and Modificacion
        /// is false. Each row therefore describes the line as it stands, with no earlier state. The
        /// article filter is optional.
        /// </summary>
        public List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo> Obtener_Para_RecalcularMovimientos(long? _lng_idArticulo, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta)
        {
            Selsaro_Entities e = null;
            List<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo> lst_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo = null;

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                //Esto es también muy importante para mejorar el rendimiento
                e.Configuration.LazyLoadingEnabled = false;

                var str_sql_hizoEntradaCabecera =
                              " SELECT " +
                              "TipoDocumento='" + Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo + "'," +

                              "IdArticulo_Actual=COM_EntradasMercanciaLineas.idArticulo," +

                              "Fecha_Actual=COM_EntradasMercanciaCabecera.fecha , " +

                              "IdDelegacion_Actual=COM_EntradasMercanciaCabecera.idDelegacion , " +

                              "IdAlmacen_Actual=COM_EntradasMercanciaLineas.idAlmacen , " +

                              "IdUbicacion_Actual=COM_EntradasMercanciaLineas.idUbicacion , " +

                              "Cantidad_Actual=COM_EntradasMercanciaLineas.cantidad , " +

                              "Cantidad_SegundaUnidad_Actual=COM_EntradasMercanciaLineas.segundaUnidad_cantidad , " +

                              "TipoCompraVentaOpcion_Actual=GEN_TiposCompraVenta.opcion , " +

                              "Relacion_Actual=COM_EntradasMercanciaLineas.relacion , " +

                              "Operacion_Actual=COM_EntradasMercanciaLineas.operacion , " +

                              "Modificacion= convert(bit, 0) , " +

                              "IdArticuloComodin_Anterior= null," +

                              "IdArticulo_Anterior=null," +

                              "Fecha_Anterior= null," +

                              "IdDelegacion_Anterior= null," +

                              "IdAlmacen_Anterior= null," +

                              "IdUbicacion_Anterior= null," +

                              "TipoCompraVentaOpcion_Anterior= ''," +

                              "Cantidad_Anterior= null," +

                              "Cantidad_SegundaUnidad_Anterior= null," +

                              "Relacion_Anterior=null," +

                              "Operacion_Anterior=''" +

                              " FROM COM_EntradasMercanciaLineas INNER JOIN COM_EntradasMercanciaCabecera ON COM_EntradasMercanciaCabecera.id=COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera INNER JOIN GEN_TiposCompraVenta ON GEN_TiposCompraVenta.id=COM_EntradasMercanciaLineas.idTipoCompraVenta WHERE COM_EntradasMercanciaCabecera.fechaBorrado is null and  COM_EntradasMercanciaLineas.fechaBorrado is null and   ( not COM_EntradasMercanciaLineas.idArticulo is null) and  COM_EntradasMercanciaCabecera.fecha>=@fechaDesde and  COM_EntradasMercanciaCabecera.fecha<=@fechaHasta " +
                              (_lng_idArticulo.HasValue ? " and COM_EntradasMercanciaLineas.idArticulo=@idArticulo" : "");

                // The two date parameters are always sent because the SQL always contains
                // @fechaDesde and @fechaHasta.
                List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                lst_SqlParameter.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                lst_SqlParameter.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                // The parameter is added under the same HasValue test that added the idArticulo
                // condition to the SQL text. The two must change together, or a placeholder would
                // be sent without its parameter.
                if (_lng_idArticulo.HasValue)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idArticulo", _lng_idArticulo.Value));

                }

                // ToList materializes every row before the finally block disposes the context.
                lst_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo = e.Database.SqlQuery<INTERNO_ArticuloDiarioActualizar_Documentos_Modelo>(str_sql_hizoEntradaCabecera, lst_SqlParameter.ToArray()).ToList();


            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_Para_RecalcularMovimientos", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return lst_INTERNO_ArticuloDiarioActualizar_Documentos_Modelo;
        }

        /// <summary>
        /// Lists the movements of one article, which is required, between two inclusive dates.
        /// Delegation, warehouse and location filters are optional. Inner joins drop lines whose
        /// type, delegation or warehouse has no matching row. The left join keeps lines with no
        /// location, and their Ubicacion_* fields come back null. TipoDocumento here carries the
        /// Descripcion of the document type, not its Codigo.
        /// </summary>
        public List<INTERNO_INF_MovimientosArticulos_Listado_Modelo> Obtener_Listado_Movimientos(long _lng_idArticulo, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long? _lng_idDelegacion, long? _lng_idAlmacen,long? _lng_idUbicacion)
        {
            Selsaro_Entities e = null;
            List<INTERNO_INF_MovimientosArticulos_Listado_Modelo> lst = null;

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                //Esto es también muy importante para mejorar el rendimiento
                e.Configuration.LazyLoadingEnabled = false;

               
                string str_sql_hizoEntradaCabecera = " SELECT " +
                              "Fecha=COM_EntradasMercanciaCabecera.fecha , " +

                              "TipoDocumento='" + Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Descripcion + "'," +

                              "TipoCompraVenta=GEN_TiposCompraVenta.descripcion , " +

                              "TipoCompraVenta_Opcion=GEN_TiposCompraVenta.opcion , " +

                              "Delegacion_Id=GEN_Delegaciones.id , " +

                              "Delegacion_Codigo=GEN_Delegaciones.codigo , " +

                              "Delegacion_Descripcion=GEN_Delegaciones.descripcion , " +

                              "Almacen_Id=GEN_Almacenes.id , " +

                              "Almacen_Codigo=GEN_Almacenes.codigo , " +

                              "Almacen_Descripcion=GEN_Almacenes.descripcion , " +

                              "Ubicacion_Id=MAE_Ubicaciones.id , " +

                              "Ubicacion_Codigo=MAE_Ubicaciones.codigo , " +

                              "Ubicacion_Descripcion=MAE_Ubicaciones.descripcion , " +

                              "Documento=COM_EntradasMercanciaCabecera.numeroDocumento , " +

                              "Cantidad=COM_EntradasMercanciaLineas.cantidad , " +

                              "Cantidad_SegundaUnidad=COM_EntradasMercanciaLineas.segundaUnidad_cantidad , " +

                              "Relacion=COM_EntradasMercanciaLineas.relacion , " +

                              "Operacion=COM_EntradasMercanciaLineas.operacion " +

                              " FROM COM_EntradasMercanciaLineas " +
                              " INNER JOIN COM_EntradasMercanciaCabecera ON COM_EntradasMercanciaCabecera.id=COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera " +
                              " INNER JOIN GEN_TiposCompraVenta ON GEN_TiposCompraVenta.id=COM_EntradasMercanciaLineas.idTipoCompraVenta " +
                              " INNER JOIN GEN_Delegaciones ON GEN_Delegaciones.id=COM_EntradasMercanciaCabecera.idDelegacion " +
                              " INNER JOIN GEN_Almacenes ON GEN_Almacenes.id=COM_EntradasMercanciaLineas.idAlmacen " +
                              " LEFT JOIN MAE_Ubicaciones ON MAE_Ubicaciones.id=COM_EntradasMercanciaLineas.idUbicacion " +
                              " WHERE COM_EntradasMercanciaCabecera.fechaBorrado is null " +
                              " and  COM_EntradasMercanciaLineas.fechaBorrado is null " +
                              " and   ( not COM_EntradasMercanciaLineas.idArticulo is null) " +
                              " and  COM_EntradasMercanciaCabecera.fecha>=@fechaDesde " +
                              " and  COM_EntradasMercanciaCabecera.fecha<=@fechaHasta " +
                              " and COM_EntradasMercanciaLineas.idArticulo=@idArticulo " +
                              (_lng_idDelegacion.HasValue ? " and COM_EntradasMercanciaCabecera.idDelegacion=@idDelegacion" : "") +
                              (_lng_idAlmacen.HasValue ? " and COM_EntradasMercanciaLineas.idAlmacen=@idAlmacen" : "")+
                              (_lng_idUbicacion.HasValue ? " and COM_EntradasMercanciaLineas.idUbicacion=@idUbicacion" : "");



                // The three fixed parameters match placeholders that are always in the SQL text.
                List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                lst_SqlParameter.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                lst_SqlParameter.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                lst_SqlParameter.Add(new SqlParameter("@idArticulo", _lng_idArticulo));              

                // Each optional parameter is added under the same HasValue test used to build its
                // condition, so placeholders and parameters stay in step. Example: with only
                // _lng_idAlmacen set, the SQL gains one extra condition and the list holds four
                // parameters.
                if (_lng_idDelegacion.HasValue)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idDelegacion", _lng_idDelegacion.Value));
                }

                if (_lng_idAlmacen.HasValue)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idAlmacen", _lng_idAlmacen.Value));
                }

                if (_lng_idUbicacion.HasValue)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idUbicacion", _lng_idUbicacion.Value));
                }


                // ToList materializes the rows before the finally block disposes the context.
                lst = e.Database.SqlQuery<INTERNO_INF_MovimientosArticulos_Listado_Modelo>(str_sql_hizoEntradaCabecera, lst_SqlParameter.ToArray()).ToList();

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_Listado_Movimientos", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return lst;
        }
        /// <summary>
        /// Appends a WHERE on id to the shared column list and runs it through
        /// Ejecutar_Consulta_Modelo. That method writes the row into
        /// g_mdl_COM_EntradasMercanciaLineas, which this method then returns. Deleted lines are
        /// returned too; fechaBorrado is among the selected columns. Returns null when the id
        /// matches no row.
        /// </summary>
        public COM_EntradasMercanciaLineas Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                //Consulta que vamos a ejecutar
                var str_sql = Obtener_Consulta_Modelo() + " WHERE COM_EntradasMercanciaLineas.id=@id";

                //Preparo los parámetros que me servirán para la ejecución del SQL
                object[] arr_variables = { new SqlParameter("@id", _lng_id) };

                // The result comes back through the instance field, not a return value, so this
                // call must run before the field is read below.
                Ejecutar_Consulta_Modelo(str_sql, arr_variables);

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_Modelo_Por_Id", true);
            }
            return g_mdl_COM_EntradasMercanciaLineas;
        }

        /// <summary>
        /// Runs the given SQL and stores the first row, mapped to COM_EntradasMercanciaLineas, in
        /// g_mdl_COM_EntradasMercanciaLineas. A query that matches nothing sets the field to null,
        /// replacing any earlier value. Rows read through Database.SqlQuery are not tracked by the
        /// context.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities e = null;

            try
            {
                //Inicializo el contexto
                e = new Selsaro_Entities();

                //Esto es también muy importante para mejorar el rendimiento
                e.Configuration.LazyLoadingEnabled = false;

                //Realizo la consulta
                g_mdl_COM_EntradasMercanciaLineas = e.Database.SqlQuery<COM_EntradasMercanciaLineas>(_str_SQL, _arr_Parametros).FirstOrDefault();

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {//Cierro la conexion con la base de datos.
                e.Database.Connection.Close();
                e.Dispose();
            }
        }
        /// <summary>
        /// Returns the explicit column list of COM_EntradasMercanciaLineas ending in FROM with no
        /// WHERE. Callers append their own clause, starting with a space, as Obtener_Modelo_Por_Id
        /// does.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            var str_sql = " SELECT " +
                "id," +
                "idEntradaMercanciaCabecera," +
                "idTipoCompraVenta," +
                "idEntradaMercanciaLinea_PromocionesTarifasAsociadas," +
                "idPedidoCompraLinea," +
                "idProveedorCodigoArticuloProveedor," +
                "idArticulo," +
                "numeroLinea," +
                "idAlmacen," +
                "idUbicacion," +
                "cantidad," +
                "idEmbalaje," +
                "relacion," +
                "operacion," +
                "segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                "segundaUnidad_relacion," +
                "segundaUnidad_idEmbalaje," +
                "segundaUnidad_cantidad," +
                "idNomenclaturaPrecio," +
                "precio," +
                "numeroRedondeo," +
                "descuentoGeneral," +
                "importe," +
                "idImpuestoTipo," +
                "idEntradaMercanciaLinea_Padre," +
                "embalajePrincipalDelArticulo_idEmbalaje,"+
                "embalajePrincipalDelArticulo_relacion,"+
                "embalajePrincipalDelArticulo_operacion,"+
                "embalajePrincipalDelArticulo_precio,"+
                "embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,"+
                "embalajePrincipalDelArticulo_segundaUnidad_relacion,"+
                "embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje," +
                "fechaBorrado" +
                " FROM COM_EntradasMercanciaLineas";

            return str_sql;
        }
    }
}
