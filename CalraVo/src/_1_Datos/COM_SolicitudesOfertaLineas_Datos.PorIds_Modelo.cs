/*
 * Reads rows of COM_SolicitudesOfertaLineas through Entity Framework raw SQL in three shapes: a
 * joined listing by line ids, a single entity by id, and entity lists by one or several header
 * ids. Each public method builds the SQL text, then runs it either directly or through a query
 * helper. The result is kept in an instance field and returned from it. Related data is filled on
 * worker threads: packagings and articles come through reflection from a master-data assembly, and
 * tarifas-promociones come from a worker method. The calling thread resets an array of completion
 * flags, starts the workers, and polls until every flag is true. It then matches the fetched lists
 * onto each row by id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {

        #region Obtener registros
        /// <summary>
        /// Loads active lines by id with article and warehouse data, then fills packagings and
        /// articles from the master data library on two worker threads. Results live in shared
        /// fields, so concurrent calls on the same instance share state. An empty or null id list
        /// runs no query and returns an empty list.
        /// </summary>
        public List<Object> Obtener_Listado_PorIds(List<Int64> _lst_idSolicitudOfertaLinea)
        {
            // Set to true by each polling pass only when no completion flag is still false; the
            // wait loop below exits on that value.
            Boolean bol_Hilo_Terminado;

            Selsaro_Entities entidad_Bd = null;
            // Stays empty, so the listing query runs with no SqlParameter; the ids travel inside
            // the SQL text instead.
            List<SqlParameter> lst_ParametrosConsulta = new List<SqlParameter>();
            try
            {
                entidad_Bd = new Selsaro_Entities();
                entidad_Bd.Configuration.LazyLoadingEnabled = false;
                // Reset before the id check, so a call with a null or empty id list returns a
                // fresh empty list rather than rows left from an earlier call on this instance.
                g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids = new List<dynamic>();

                if (_lst_idSolicitudOfertaLinea != null && _lst_idSolicitudOfertaLinea.Count > 0)
                {
                    // Turns the id list into the text placed between the parentheses of the IN
                    // clause below.
                    String str_idSolicitudOfertaLinea = Selsaro_Aplicacion.General.Funciones.
                        Formar_ContenidoIN_ParaConsultaWhere(_lst_idSolicitudOfertaLinea);

                    // The LEFT JOINs keep lines whose article or warehouse has no match, with
                    // those joined columns null. Rows with fechaBorrado set are excluded. Each
                    // alias is written to match a property name on the listing model that SqlQuery
                    // fills.
                    String str_SQL = " SELECT " +
                                        "id = COM_SolicitudesOfertaLineas.id," +
                                        "cantidad = COM_SolicitudesOfertaLineas.cantidad," +
                                        "segundaUnidad_cantidad = COM_SolicitudesOfertaLineas.segundaUnidad_cantidad," +
                                        "precio = COM_SolicitudesOfertaLineas.precio," +
                                        "descuentoGeneral = COM_SolicitudesOfertaLineas.descuentoGeneral," +
                                        "importe = COM_SolicitudesOfertaLineas.importe," +
                                        "segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                                        "numeroLinea = COM_SolicitudesOfertaLineas.numeroLinea," +
                                        "idSolicitudOfertaCabecera = COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera," +
                                        "idArticulo = COM_SolicitudesOfertaLineas.idArticulo," +
                                        "idImpuestoTipo = COM_SolicitudesOfertaLineas.idImpuestoTipo," +
                                        "idAlmacen = COM_SolicitudesOfertaLineas.idAlmacen," +
                                        "idEmbalaje = COM_SolicitudesOfertaLineas.idEmbalaje," +
                                        "segundaUnidad_idEmbalaje = COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje," +
                                        "idSolicitudOfertaLinea_Padre = COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre," +
                                        "Articulo_Codigo = MAE_Articulos.codigo," +
                                        "Articulo_Descripcion = MAE_Articulos.descripcion," +
                                        "Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo," +
                                        "Almacen_Codigo = GEN_Almacenes.codigo," +
                                        "Almacen_Descripcion = GEN_Almacenes.descripcion "+
                                        "FROM COM_SolicitudesOfertaLineas " +
                                        "LEFT JOIN MAE_Articulos " +
                                        "ON COM_SolicitudesOfertaLineas.idArticulo = MAE_Articulos.id "+
                                        "LEFT JOIN GEN_Almacenes "+
                                        "ON COM_SolicitudesOfertaLineas.idAlmacen = GEN_Almacenes.id "+
                                        "WHERE COM_SolicitudesOfertaLineas.fechaBorrado IS null AND "+
                                        "COM_SolicitudesOfertaLineas.id in (" + str_idSolicitudOfertaLinea + ") ";

                    // Always an empty array here, because lst_ParametrosConsulta never gets an
                    // item.
                    var Arr_ParametrosConsulta = lst_ParametrosConsulta.ToArray();
                    // SqlQuery maps result columns onto
                    // INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo properties by name. The
                    // typed list is then cast to Object so it fits the returned List<Object>.
                    g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids =
                        entidad_Bd.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>
                        (str_SQL, Arr_ParametrosConsulta).ToList().Cast<Object>().ToList();

                    //si hemos obtenido registros, ejecutamos el resto de hilos
                    if (g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids != null && g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids.Count > 0)
                    {
                        // Every flag is cleared before any worker starts, so a true value left
                        // from an earlier call cannot end the wait below early.
                        for (Int32 i = 0; i < g_int_TotalHilos_Porids; i++)
                        {
                            // Index 0 is set by the packaging worker and index 1 by the article
                            // worker; any other slot in the array is cleared here and must also
                            // become true before the wait ends.
                            g_bol_Hilos_Terminados_Porids[i] = false;
                        }

                        //EMBALAJES
                        g_lst_Embalajes_Porids = new List<Int64>();
                        
                        // todos los embalajes principales de la lìnea
                        g_lst_Embalajes_Porids.AddRange(g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids.Select(m => m.idEmbalaje).ToList().Cast<Int64>().ToList());
                        // todos los embalajes relacionales de la lìnea
                        g_lst_Embalajes_Porids.AddRange(g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids.Where(m => m.segundaUnidad_idEmbalaje != null).
                            Select(m => m.segundaUnidad_idEmbalaje).ToList().Cast<Int64>().ToList());

                        // HILO QUE OBTIENE LOS EMBALAJES, YA QUE VIENE DE OTRA CAPA
                        if (g_lst_Embalajes_Porids.Count > 0)
                        {
                            // The packaging worker reads g_lst_Embalajes_Porids, so that list must
                            // be complete before this thread starts.
                            ThreadStart ts_Embalajes = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_Porids);
                            Thread th_Embalajes = new Thread(ts_Embalajes);
                            th_Embalajes.Start();
                        }
                        else
                        {
                            // With no packaging ids, no worker runs for slot 0, so its flag is set
                            // here; otherwise the wait loop would never see it become true.
                            g_bol_Hilos_Terminados_Porids[0] = true;
                        }

                        //ARTICULOS  HILO QUE OBTIENE LOS ARTICULOS, YA QUE VIENE DE OTRA CAPA
                        ThreadStart ts_Articulos = new ThreadStart(Obtener_Articulos_Modelo_Obtener_Porids);
                        // Started whether or not packagings were requested. It reads the line list
                        // built above, which is not modified while the wait loop runs.
                        Thread th_Articulos = new Thread(ts_Articulos);
                        th_Articulos.Start();

                        //Espero a que todos los hilos terminen
                        bol_Hilo_Terminado = false;
                        // Re-checks all flags every 10 ms. The workers set their flags in finally
                        // blocks, so a worker that throws still lets this loop end.
                        while (bol_Hilo_Terminado == false)
                        {
                            bol_Hilo_Terminado = true;
                            //RECORRO LOS HILOS PARA VER SI TODOS HAN TERMINADO
                            foreach (Boolean bol_Hilo_Terminado_Porids in g_bol_Hilos_Terminados_Porids)
                            {
                                if (!bol_Hilo_Terminado_Porids)
                                {
                                    bol_Hilo_Terminado = false;
                                    break;
                                }
                            }
                            // The sleep runs after every pass, including the last one, so the
                            // method waits at least 10 ms here.
                            Thread.Sleep(10);
                        }

                        // COGER MODELO GENERICO
                        foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids)
                        {
                            // ASOCIACION DE EMBALAJES
                            if (g_lst_MAE_Embalajes_Porids != null && g_lst_MAE_Embalajes_Porids.Count > 0)
                            {
                                // FirstOrDefault leaves EmbalajePrincipal_Modelo null when the
                                // master data has no packaging with that id.
                                mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.EmbalajePrincipal_Modelo =
                                    g_lst_MAE_Embalajes_Porids.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                            }

                            // Lines without a second-unit packaging are skipped, so their
                            // EmbalajeRelacional_Modelo is not assigned.
                            if (g_lst_MAE_Embalajes_Porids != null && g_lst_MAE_Embalajes_Porids.Count > 0 &&
                                mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.segundaUnidad_idEmbalaje != null)
                            {
                                // With segundaUnidad_idEmbalaje 9 and a fetched packaging whose id
                                // is 9, that packaging becomes EmbalajeRelacional_Modelo; with no
                                // match it is null.
                                mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.EmbalajeRelacional_Modelo =
                                    g_lst_MAE_Embalajes_Porids.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                            }

                            // ARTICULO OBTENIDO DE OTRA CAPA
                            if (g_lst_MAE_Articulos_Porids != null && g_lst_MAE_Articulos_Porids.Count > 0)
                            {
                                // Articles are matched on idArticulo. When the article list is
                                // null or empty, MAE_Articulos is not assigned on any line.
                                mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_Porids.
                                    Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idArticulo).
                                    FirstOrDefault();
                            }
                        }
                    }
                }
                
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                // Control_Errores is rethrown by the previous catch unchanged, so only other
                // exceptions are wrapped here, tagged with this method's path.
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_Listado_PorIds", true);
            }
            finally
            {
                // Runs on every exit path, including after an exception, so the context and its
                // connection are released either way.
                entidad_Bd.Database.Connection.Close();
                entidad_Bd.Dispose();
            }
            // The shared field is returned, not a copy, so a later call on this instance replaces
            // what this field holds.
            return g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids;
        }

        /// <summary>
        /// Runs on its own thread. It reads g_lst_Embalajes_Porids and writes only
        /// g_lst_MAE_Embalajes_Porids and flag slot 0.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_Porids()
        {
            try
            {
                // The assembly path is G_STR_LIBRERIA_RUTAINICIAL, a backslash, then
                // G_STR_LIBRERIA_MAESTROS with ".dll". The type name is G_STR_LIBRERIA_MAESTROS, a
                // dot, then G_STR_LIBRERIA_DATOSMAESTROS.
                Assembly objetoCargado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL +
                    @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type = objetoCargado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance needs a parameterless constructor on that type.
                Object dst_gen = Activator.CreateInstance(type);
                object[] parametersArray = new object[] { g_lst_Embalajes_Porids };
                // The lookup uses NonPublic and Instance flags, so it finds only a non-public
                // instance method with that name. The method receives the id list as its single
                // argument.
                MethodInfo dynMethod_Articulos = dst_gen.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS,
                    BindingFlags.NonPublic | BindingFlags.Instance);
                // The result is cast to List<MAE_Embalajes>. Any exception in these steps,
                // including a failed cast, sets the field to null, and the association loop then
                // skips packagings.
                g_lst_MAE_Embalajes_Porids = (List<MAE_Embalajes>)dynMethod_Articulos.Invoke(dst_gen, parametersArray);
            }
            catch (Exception) { g_lst_MAE_Embalajes_Porids = null; }
            finally
            {
                // Set in finally so the waiting thread is released on both success and failure.
                g_bol_Hilos_Terminados_Porids[0] = true;
            }
            
        }

        
        /// <summary>
        /// Runs on its own thread and follows the same reflection steps as the packaging worker,
        /// but with the article method name, and writes g_lst_MAE_Articulos_Porids and flag slot 1.
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_Porids()
        {
            try
            {
                Assembly objetoCargado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL +
                                        @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type = objetoCargado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object dst_gen = Activator.CreateInstance(type);
                // The article id of every line is passed, duplicates included. For example, three
                // lines with articles 5, 5 and 8 send [5, 5, 8].
                object[] parametersArray = new object[] { g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids.Select(x => x.idArticulo).ToList().Cast<Int64>().ToList() };
                MethodInfo dynMethod_Articulos = dst_gen.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS,
                    BindingFlags.NonPublic | BindingFlags.Instance);
                // Exceptions are swallowed without assigning the field, so after a failure it
                // keeps whatever value it held before this call.
                g_lst_MAE_Articulos_Porids = (List<MAE_Articulos>)dynMethod_Articulos.Invoke(dst_gen, parametersArray);
            }
            catch (Exception) { }
            finally
            {
                // Released in finally, so the polling loop ends even when the article lookup
                // fails.
                g_bol_Hilos_Terminados_Porids[1] = true;
            }
        }
        #endregion

        

        /// <summary>
        /// Obtener un unico registro de la tabla COM_SolicitudesOfertaLineas en modelo entity framework.
        /// </summary>
        /// <param name="_lng_id">ID del registro a obtener</param>
        public COM_SolicitudesOfertaLineas Obtener_Modelo_Por_Id(Int64 _lng_id)
        {
            try
            {
                // The base SELECT comes from Obtener_Consulta_Modelo. This filter has no
                // fechaBorrado condition, so a row with fechaBorrado set is still returned.
                String str_SQL = Obtener_Consulta_Modelo() + " WHERE " +
                                  "COM_SolicitudesOfertaLineas.id=@id";

                // The id is bound as the SQL parameter @id rather than placed in the SQL text.
                Object[] obj_Parametros = new object[]{
                    new SqlParameter("@id", _lng_id)
                };

                // The helper stores its result in g_mdl_COM_SolicitudesOfertaLineas, which is
                // returned below.
                Ejecutar_Consulta_Modelo(str_SQL, obj_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_Modelo_Por_Id", true);
            }
            // Null when no row matches, because the helper uses FirstOrDefault.
            return g_mdl_COM_SolicitudesOfertaLineas;
        }

        /// <summary>
        /// Ejecutar SQL genérico para obtener un único modelo COM_SolicitudesOfertaLineas
        /// registros obtenidos en la variable g_mdl_COM_SolicitudesOfertaLineas
        /// </summary>
        /// <param name="_str_SQL">Condición SQL con la cual se va a realizar la query</param>
        /// <param name="_arr_Parametros">Parámetros de la condición SQL</param>
        private void Ejecutar_Consulta_Modelo(String _str_SQL, Object[] _arr_Parametros)
        {
            Selsaro_Entities entidad_Bd = null;
            try
            {
                entidad_Bd = new Selsaro_Entities();
                entidad_Bd.Configuration.LazyLoadingEnabled = false;

                // Only the first row is kept; FirstOrDefault gives null when the query returns no
                // rows.
                g_mdl_COM_SolicitudesOfertaLineas = entidad_Bd.Database.SqlQuery<COM_SolicitudesOfertaLineas>
                                                        (_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // The context is closed and disposed on every exit path, so the returned entity is
                // no longer attached to an open context.
                entidad_Bd.Database.Connection.Close();
                entidad_Bd.Dispose();
            }
        }


        /// <summary>
        /// Obtener un listado de registros de la tabla COM_SolicitudesOfertaLineas, completo.
        /// </summary>
        /// <param name="_bol_Cargar_TarifasPromociones">Para indicar si cargamos o no las tarifas promociones</param>
        public List<COM_SolicitudesOfertaLineas> Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(Int64 _lng_idSolicitudOfertaCabecera, Boolean _bol_Cargar_TarifasPromociones)
        {
            try
            {
                // Only rows without fechaBorrado that belong to the given header are selected.
                String str_SQL = Obtener_Consulta_Modelo() + " WHERE  " +
                                  "COM_SolicitudesOfertaLineas.fechaBorrado IS null AND " +
                                  "COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera ";

                Object[] obj_Parametros = new object[]{
                    new SqlParameter("@idSolicitudOfertaCabecera", _lng_idSolicitudOfertaCabecera)
                };

                // The helper fills g_lst_COM_SolicitudesOfertaLineas and, when the flag is true,
                // attaches the tarifas-promociones to each line.
                Ejecutar_Consulta_Modelo_Listado(str_SQL, obj_Parametros, _bol_Cargar_TarifasPromociones);
                
                
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera", true);
            }
            // The list is read from the shared field the helper has just replaced.
            return g_lst_COM_SolicitudesOfertaLineas;
        }

        /// <summary>
        /// Obtener un listado de registros de la tabla COM_SolicitudesOfertaLineas, completo.
        /// </summary>
        /// <param name="_bol_Cargar_TarifasPromociones">Para indicar si cargamos o no las tarifas promociones</param>
        public List<COM_SolicitudesOfertaLineas> Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera(List<Int64> _lst_idSolicitudOfertaCabecera, 
                                                      Boolean _bol_Cargar_TarifasPromociones)
        {
            try
            {
                // For a null or empty id list no query runs, and the method returns whatever
                // g_lst_COM_SolicitudesOfertaLineas already holds on this instance.
                if (_lst_idSolicitudOfertaCabecera != null && _lst_idSolicitudOfertaCabecera.Count > 0)
                {
                    // This overload receives the table, the column and the 'ninguno' option, and
                    // returns a full condition on idSolicitudOfertaCabecera that is appended after
                    // the AND.
                    String str_IdsPedidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(
                                                    "COM_SolicitudesOfertaLineas",
                                                    "idSolicitudOfertaCabecera",
                                                    Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.ninguno,
                                                    _lst_idSolicitudOfertaCabecera);
                    String str_SQL = Obtener_Consulta_Modelo() + " WHERE  " +
                                      "COM_SolicitudesOfertaLineas.fechaBorrado IS null AND " +
                                       str_IdsPedidos;

                    // An empty parameter array is passed because the header ids are written into
                    // the condition text.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new Object[] { }, _bol_Cargar_TarifasPromociones);
                }

            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera", true);
            }
            return g_lst_COM_SolicitudesOfertaLineas;
        }

        /// <summary>
        /// Ejecutar SQL genérico para obtener un listado COM_SolicitudesOfertaLineas
        /// registros obtenidos en la variable g_lst_COM_SolicitudesOfertaLineas
        /// </summary>
        /// <param name="_str_SQL">Condición SQL con la cual se va a realizar la query</param>
        /// <param name="_arr_Parametros">Parámetros de la condición SQL</param>
        /// <param name="_bol_Cargar_TarifasPromociones">Para indicar si cargamos o no las tarifas promociones</param>
        private void Ejecutar_Consulta_Modelo_Listado(String _str_SQL, Object[] _arr_Parametros, Boolean _bol_Cargar_TarifasPromociones)
        {
            Selsaro_Entities entidad_Bd = null;
            try
            {
                entidad_Bd = new Selsaro_Entities();
                entidad_Bd.Configuration.LazyLoadingEnabled = false;

                // ToList runs the query at once, so the rows are read before the context is
                // disposed in finally.
                g_lst_COM_SolicitudesOfertaLineas = entidad_Bd.Database.SqlQuery<COM_SolicitudesOfertaLineas>
                                                        (_str_SQL, _arr_Parametros).ToList();

                if (g_lst_COM_SolicitudesOfertaLineas != null && g_lst_COM_SolicitudesOfertaLineas.Count > 0)
                {
                    // Without the flag, the lines are returned as read, with no worker started and
                    // no tarifas-promociones attached.
                    if (_bol_Cargar_TarifasPromociones == true)
                    {

                        //INICIALIZAR ITEM HILO TERMINADO
                        for (Int32 i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
                        {
                            // Every completion flag is cleared first, so a value left from an
                            // earlier call cannot end the wait early.
                            g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
                        }
                        
                        //TARIFAS PROMOCIONES
                        // HILO QUE OBTIENE LAS TARIFAS-PROMOCIONES
                        if (_bol_Cargar_TarifasPromociones == true)
                        {
                            // The worker runs Obtener_TarifasPromociones_Modelo_Listado. The loop
                            // below ends only after every entry of
                            // g_bol_Hilos_Terminados_Modelo_Listado is true.
                            ThreadStart ts_GEN_SubFamilias = new ThreadStart(Obtener_TarifasPromociones_Modelo_Listado);
                            Thread th_GEN_SubFamilias = new Thread(ts_GEN_SubFamilias);
                            th_GEN_SubFamilias.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }
                        //Espero a que todos los hilos terminen
                        Boolean bol_Hilo_Terminado = false;
                        // Polls every 10 ms until every completion flag reads true.
                        while (bol_Hilo_Terminado == false)
                        {
                            bol_Hilo_Terminado = true;
                            //RECORRO LOS HILOS PARA VER SI TODOS HAN TERMINADO
                            foreach (Boolean bol_Hilo_Terminado_Modelo_Listado in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (!bol_Hilo_Terminado_Modelo_Listado)
                                {
                                    bol_Hilo_Terminado = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }

                        // CARGAR MODELOS
                        foreach (COM_SolicitudesOfertaLineas mdl_COM_SolicitudesOfertaLineas in g_lst_COM_SolicitudesOfertaLineas)
                        {
                            // ASOCIACION DE TARIFAS-PROMOCIONES
                            if (_bol_Cargar_TarifasPromociones==true && g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones != null && g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones.Count > 0)
                            {
                                mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas_TarifasPromociones =
                                    g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones.Where(m => m.idSolicitudOfertaLinea == mdl_COM_SolicitudesOfertaLineas.id).ToList();
                            }

                        }//foreach (COM_SolicitudesOfertaLineas mdl_COM_SolicitudesOfertaLineas in g_lst_COM_SolicitudesOfertaLineas)
                    }
                    
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in Control_Errores tagged with this helper's path.
                // The public caller then rethrows them unchanged through its Control_Errores
                // catch.
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                // Runs on every exit path, so the context is closed and disposed after the list
                // and its associations are built.
                entidad_Bd.Database.Connection.Close();
                entidad_Bd.Dispose();
            }
        }
    }
}
