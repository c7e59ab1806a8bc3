/*
 * Loads goods-receipt lines from the database and fills each one with its related article,
 * packaging units, purchase-sale type and traceability rows. Two paths share one pattern: a raw
 * SQL query is run through an Entity Framework context, then worker threads load the related
 * master records while the calling thread polls an array of completion flags. The listing path
 * loads related records in batches by id list and matches them to rows in memory. The single-line
 * path loads each related record by id straight into one model. Results are handed back through
 * instance fields, so one instance should not run two of these loads at once.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using System.Data.SqlClient;
using System.Data.Entity;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        #region INTERNO MODELO LISTADO

        /// <summary>
        /// Runs the listing query, then loads packagings, articles and purchase-sale types in
        /// parallel and attaches them to each row. The rows end up in
        /// g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado rather
        /// than in a return value. The traceability list is supplied by the caller and is split
        /// here by line id.
        /// </summary>
        private void Ejecutar_Consulta_Internos_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, List<CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo)
        {
            // Declared outside the try so the finally block can close and dispose the context
            // whether the query succeeds or fails.
            BrireRio.Selsaro_Entities v_odb_BaseDatos = null;

            try
            {
                #region INICIALIZACION DE OBJETOS

                v_odb_BaseDatos = new BrireRio.Selsaro_Entities();

                // Lazy loading is turned off for this context, and the context is disposed in the
                // finally block before callers use the rows.
                v_odb_BaseDatos.Configuration.LazyLoadingEnabled = false;

                #endregion

                #region EJECUCION DE LA CONSULTA

                // SqlQuery maps result columns to model properties by name, which is why the
                // SELECT aliases each column to a property name. ToList reads every row before the
                // context is disposed.
                g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado = v_odb_BaseDatos.Database.SqlQuery<CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();

                #endregion

                #region OBTENER REGISTROS AUXILIARES


                // An empty or null result skips every auxiliary load, so no threads are started
                // and the rows keep only the columns from the query.
                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado != null &&
                     g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado.Count > 0)
                {
                    // Flags are reset before any worker starts. Without this, flags left true by
                    // an earlier call could let the wait loop below exit before the new loads
                    // finish.
                    for (int v_int_Contador = 0; v_int_Contador < g_int_TotalHilos_InternoModeloListado; v_int_Contador++)
                    {
                        g_bol_Hilos_Terminados_InternoModeloListado[v_int_Contador] = false;
                    }

                    // Collects every main packaging id and every non-null secondary id into one
                    // list for a single batch lookup. For example, rows with main ids 5, 5 and 7
                    // and one secondary id 9 give [5, 5, 7, 9]; duplicates are kept.
                    g_lst_Embalajes_InternoModeloListado = new List<long>();
                    g_lst_Embalajes_InternoModeloListado.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado.Select(m => m.idEmbalaje).ToList());
                    g_lst_Embalajes_InternoModeloListado.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado.Where(m => m.segundaUnidad_idEmbalaje.HasValue).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());

                    if (g_lst_Embalajes_InternoModeloListado.Count > 0)
                    {
                        // Each worker writes its own result field and sets its own flag slot:
                        // packagings use slot 0, articles slot 1, and purchase-sale types slot 2.
                        ThreadStart v_deg_Inicio_Hilo = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_InternoModeloListado);
                        Thread v_odb_Hilo = new Thread(v_deg_Inicio_Hilo);
                        v_odb_Hilo.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_InternoModeloListado[0] = true;
                    }

                    ThreadStart v_deg_Inicio_Hilo1 = new ThreadStart(Obtener_Articulos_Modelo_Obtener_InternoModeloListado);
                    Thread v_odb_Hilo1 = new Thread(v_deg_Inicio_Hilo1);
                    v_odb_Hilo1.Start();

                    ThreadStart v_deg_Inicio_Hilo2 = new ThreadStart(Obtener_TipoCompraventa_Modelo_Obtener_InternoModeloListado);
                    Thread v_odb_Hilo2 = new Thread(v_deg_Inicio_Hilo2);
                    v_odb_Hilo2.Start();

                    // Polls every 10 ms until all entries of the flag array are true. Each worker
                    // sets its flag in a finally block, so a failed load still lets this loop end.
                    bool v_bol_Hilos_Terminados = false;
                    while (!v_bol_Hilos_Terminados)
                    {
                        v_bol_Hilos_Terminados = true;
                        foreach (bool v_bol_Hilo in g_bol_Hilos_Terminados_InternoModeloListado)
                        {
                            if (!v_bol_Hilo)
                            {
                                v_bol_Hilos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // Runs only after the wait loop, so the three result lists are no longer being
                    // written by the workers.
                    foreach(CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado)
                    {
                        if (g_lst_MAE_Embalajes_InternoModeloListado != null &&
                            g_lst_MAE_Embalajes_InternoModeloListado.Count > 0)
                        {
                            // The match is done in memory by id. FirstOrDefault leaves the
                            // property null when no packaging with that id was returned.
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                        }

                        if (g_lst_MAE_Embalajes_InternoModeloListado != null &&
                            g_lst_MAE_Embalajes_InternoModeloListado.Count > 0 &&
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje.HasValue)
                        {
                            // Only rows with a secondary packaging id get a related packaging
                            // here; for the other rows the property is not assigned.
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                        }

                        if (g_lst_MAE_Articulos_InternoModeloListado != null &&
                            g_lst_MAE_Articulos_InternoModeloListado.Count > 0)
                        {
                            // The article list was loaded with the ids of all rows, so each row
                            // looks up its own article by idArticulo.
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                        }

                        if (g_lst_GEN_TiposCompraVenta_InternoModeloListado != null &&
                            g_lst_GEN_TiposCompraVenta_InternoModeloListado.Count > 0)
                        {
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();
                        }

                        // When the caller passes null or an empty list,
                        // EntradasMercanciaLineas_Trazabilidad_AUX is not assigned on any row.
                        if (_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null &&
                            _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Count > 0)
                        {
                            // Each row gets the traceability entries whose idEntradaMercanciaLinea
                            // equals its id. For example, rows 10 and 11 with entries for 10, 10
                            // and 11 get two entries and one entry.
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX = _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Where(x => x.idEntradaMercanciaLinea.Equals(mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.id)).ToList();
                        }
                    }
                }

                #endregion
            }
            catch (Control_Errores)
            {
                // Errors already wrapped as Control_Errores are rethrown unchanged. Any other
                // exception is wrapped below together with the method's location string.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Ejecutar_Consulta_Internos_Modelo_Listado", true);
            }
            finally
            {
                // Runs on every exit, so the connection is released and the context disposed even
                // after a query error.
                v_odb_BaseDatos.Database.Connection.Close();
                v_odb_BaseDatos.Dispose();
            }
        }

        /// <summary>
        /// Loads every packaging named in g_lst_Embalajes_InternoModeloListado in a single call on
        /// a class found by reflection in a separate library. If that load fails,
        /// g_lst_MAE_Embalajes_InternoModeloListado keeps whatever value it held before.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_InternoModeloListado()
        {
            try
            {
                //Cargamos el contenido del ensamblado a un objeto de tipo assembly
                Assembly v_ens_ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //Llamamos al nombre completo del tipo de la clase que se encuentra dentro del ensamblado
                Type v_typ_clase = v_ens_ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                //Creamos una instancia de la clase utilizando el tipo que obtuvimos con la línea de código de arriba
                object v_obj_instancia = Activator.CreateInstance(v_typ_clase);

                //Este objeto de tipo MethodInfo nos permite almacenar la referencia al método que deseamos ejecutar
                MethodInfo v_odb_metodo_ejecutar = v_obj_instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.Instance | BindingFlags.NonPublic);

                // The id list built before this thread started is the only argument. The target
                // method is looked up with BindingFlags.Instance | BindingFlags.NonPublic, so it
                // must be a non-public instance method.
                object[] v_arr_parametros = { g_lst_Embalajes_InternoModeloListado };

                //Ejecutamos el método
                g_lst_MAE_Embalajes_InternoModeloListado = (List<BrireRio.MAE_Embalajes>)v_odb_metodo_ejecutar.Invoke(v_obj_instancia, v_arr_parametros);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Set in finally so the waiting thread is released whether the load succeeded,
                // threw Control_Errores, or threw from inside the invoked method, which arrives as
                // TargetInvocationException.
                g_bol_Hilos_Terminados_InternoModeloListado[0] = true;
            }
        }

        /// <summary>
        /// Loads, through the same reflected class, the articles referenced by all listing rows and
        /// stores them in g_lst_MAE_Articulos_InternoModeloListado for the matching step.
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_InternoModeloListado()
        {
            try
            {
                //Cargamos el contenido del ensamblado a un objeto de tipo assembly
                Assembly v_ens_ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //Llamamos al nombre completo del tipo de la clase que se encuentra dentro del ensamblado
                Type v_typ_clase = v_ens_ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                //Creamos una instancia de la clase utilizando el tipo que obtuvimos con la línea de código de arriba
                object v_obj_instancia = Activator.CreateInstance(v_typ_clase);

                //Este objeto de tipo MethodInfo nos permite almacenar la referencia al método que deseamos ejecutar
                MethodInfo v_odb_metodo_ejecutar = v_obj_instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.Instance | BindingFlags.NonPublic);

                // Reads the shared row list, which the main thread does not change while the
                // workers run. Article ids repeated across rows are passed repeatedly.
                object[] v_arr_parametros = { g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado.Select(x => x.idArticulo).ToList() };

                //Ejecutamos el método
                g_lst_MAE_Articulos_InternoModeloListado = (List<BrireRio.MAE_Articulos>)v_odb_metodo_ejecutar.Invoke(v_obj_instancia, v_arr_parametros);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 1 is the article slot checked by the wait loop.
                g_bol_Hilos_Terminados_InternoModeloListado[1] = true;
            }
        }

        /// <summary>
        /// Loads purchase-sale types by id list through a direct static call rather than
        /// reflection. Only Control_Errores is caught here.
        /// </summary>
        private void Obtener_TipoCompraventa_Modelo_Obtener_InternoModeloListado()
        {
            try
            {
                // Passes the idTipoCompraVenta of every row, duplicates included. The result is
                // matched to rows after the wait loop.
                g_lst_GEN_TiposCompraVenta_InternoModeloListado = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado.Select(x => x.idTipoCompraVenta).ToList());
            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // Slot 2 is the purchase-sale type slot checked by the listing wait loop.
                g_bol_Hilos_Terminados_InternoModeloListado[2] = true;
            }
        }

        #endregion

        #region INTERNO MODELO

        /// <summary>
        /// Returns one non-deleted goods-receipt line with its related records filled in, or null
        /// when no row matches the id.
        /// </summary>
        public CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo Obtener_EntradaMercanciaLinea(long _lng_id)
        {
            try
            {
                // Traceability for the line is fetched first, on the calling thread, and then
                // handed to the query method. It is attached there only if the line itself is
                // found.
                COM_EntradasMercanciaLineas_Trazabilidad_Datos v_odb_COM_EntradasMercanciaLineas_Trazabilidad_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                List<CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> v_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = v_odb_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea(_lng_id);

                // The WHERE clause is appended to the shared SELECT, which has none of its own. It
                // excludes rows whose fechaBorrado is set.
                string v_str_SQL = Obtener_Consulta_Interno_Modelo() + " WHERE COM_EntradasMercanciaLineas.fechaBorrado IS NULL AND COM_EntradasMercanciaLineas.id=@id ";

                // The id is passed as a SQL parameter named @id, matching the placeholder in the
                // query text, instead of being written into the SQL string.
                object[] v_arr_parametros = { new SqlParameter("@id", _lng_id) };

                // The result is not returned by this call. It is left in
                // g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo, which is
                // read below.
                Ejecutar_Consulta_Internos_Modelo(v_str_SQL, v_arr_parametros, v_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_EntradaMercanciaLinea", true);
            }

            // When the query finds no row, FirstOrDefault has set this field to null, so null is
            // returned.
            return g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo;
        }

        /// <summary>
        /// Single-row counterpart of the listing method. It fills one model by starting four
        /// workers: slot 0 for the article, slot 1 for the main packaging, slot 2 for the secondary
        /// packaging and slot 3 for the purchase-sale type. Each worker writes a different property
        /// of the same shared model.
        /// </summary>
        private void Ejecutar_Consulta_Internos_Modelo(string _str_SQL, object[] _arr_Parametros, List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo)
        {
            BrireRio.Selsaro_Entities v_odb_BaseDatos = null;

            try
            {
                #region INICIALIZACION DE OBJETOS

                v_odb_BaseDatos = new BrireRio.Selsaro_Entities();
                v_odb_BaseDatos.Configuration.LazyLoadingEnabled = false;

                #endregion

                #region EJECUCION DE LA CONSULTA

                // Overwrites the shared model field on every call, including with null when
                // nothing matches.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo = v_odb_BaseDatos.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();

                #endregion

                #region OBTENER REGISTROS AUXILIARES

                // With no row found, no worker is started and the field stays null for the caller.
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo != null)
                {
                    // A null traceability list gives a null property rather than an empty list.
                    g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.EntradasMercanciaLineas_Trazabilidad_AUX = _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null ? _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Where(x => x.idEntradaMercanciaLinea.Equals(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.id)).ToList() : null;

                    // Resetting before starting the workers stops flags from a previous call from
                    // ending the wait early.
                    for (int v_int_Contador = 0; v_int_Contador < g_int_TotalHilos_InternoModelo; v_int_Contador++)
                    {
                        g_bol_Hilos_Terminados_InternoModelo[v_int_Contador] = false;
                    }
                    
                    ThreadStart v_deg_Inicio_Hilo = new ThreadStart(Obtener_Articulo_InternoModelo);
                    Thread v_odb_Hilo = new Thread(v_deg_Inicio_Hilo);
                    v_odb_Hilo.Start();

                    ThreadStart v_deg_Inicio_Hilo1 = new ThreadStart(Obtener_EmabalajePrincipal_InternoModelo);
                    Thread v_odb_Hilo1 = new Thread(v_deg_Inicio_Hilo1);
                    v_odb_Hilo1.Start();

                    // The secondary packaging worker starts only when segundaUnidad_idEmbalaje has
                    // a value. Otherwise slot 2 is marked done directly so the wait loop does not
                    // block on it.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.segundaUnidad_idEmbalaje.HasValue)
                    {
                        ThreadStart v_deg_Inicio_Hilo2 = new ThreadStart(Obtener_EmbalajeRelacional_Modelo);
                        Thread v_odb_Hilo2 = new Thread(v_deg_Inicio_Hilo2);
                        v_odb_Hilo2.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_InternoModelo[2] = true;
                    }

                    ThreadStart v_deg_Inicio_Hilo3 = new ThreadStart(Obtener_TipoCompraVenta_InternoModelo);
                    Thread v_odb_Hilo3 = new Thread(v_deg_Inicio_Hilo3);
                    v_odb_Hilo3.Start();

                    // Same 10 ms polling wait as in the listing path, over the flags of this path.
                    bool v_bol_Hilos_Terminados = false;
                    while (!v_bol_Hilos_Terminados)
                    {
                        v_bol_Hilos_Terminados = true;
                        foreach (bool v_bol_Hilo in g_bol_Hilos_Terminados_InternoModelo)
                        {
                            if (!v_bol_Hilo)
                            {
                                v_bol_Hilos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }

                #endregion
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Ejecutar_Consulta_Internos_Modelo", true);
            }
            finally
            {
                v_odb_BaseDatos.Database.Connection.Close();
                v_odb_BaseDatos.Dispose();
            }
        }

        /// <summary>
        /// Loads the article for the single model through a by-id method on the reflected class and
        /// assigns it straight to the model's MAE_Articulos.
        /// </summary>
        private void Obtener_Articulo_InternoModelo()
        {
            try
            {
                //Cargamos el contenido del ensamblado a un objeto de tipo assembly
                Assembly v_ens_ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //Llamamos al nombre completo del tipo de la clase que se encuentra dentro del ensamblado
                Type v_typ_clase = v_ens_ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                //Creamos una instancia de la clase utilizando el tipo que obtuvimos con la línea de código de arriba
                object v_obj_instancia = Activator.CreateInstance(v_typ_clase);

                //Este objeto de tipo MethodInfo nos permite almacenar la referencia al método que deseamos ejecutar
                MethodInfo v_odb_metodo_ejecutar = v_obj_instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);

                // idArticulo is boxed into the argument array, so the target method's parameter
                // must accept that type or the invoke fails.
                object[] v_arr_parametros = { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.idArticulo };

                //Ejecutamos el método
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.MAE_Articulos = (BrireRio.MAE_Articulos)v_odb_metodo_ejecutar.Invoke(v_obj_instancia, v_arr_parametros);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 0 is released on every exit. After a caught error, MAE_Articulos stays
                // unset.
                g_bol_Hilos_Terminados_InternoModelo[0] = true;
            }
        }

        /// <summary>
        /// Releases slot 1. On a caught Control_Errores, EmbalajePrincipal_Modelo is left unset.
        /// </summary>
        private void Obtener_EmabalajePrincipal_InternoModelo()
        {
            try
            {
                //Cargamos el contenido del ensamblado a un objeto de tipo assembly
                Assembly v_ens_ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //Llamamos al nombre completo del tipo de la clase que se encuentra dentro del ensamblado
                Type v_typ_clase = v_ens_ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                //Creamos una instancia de la clase utilizando el tipo que obtuvimos con la línea de código de arriba
                object v_obj_instancia = Activator.CreateInstance(v_typ_clase);

                //Este objeto de tipo MethodInfo nos permite almacenar la referencia al método que deseamos ejecutar
                MethodInfo v_odb_metodo_ejecutar = v_obj_instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);

                // The main packaging is looked up by the model's idEmbalaje.
                object[] v_arr_parametros = { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.idEmbalaje };

                //Ejecutamos el método
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.EmbalajePrincipal_Modelo = (BrireRio.MAE_Embalajes)v_odb_metodo_ejecutar.Invoke(v_obj_instancia, v_arr_parametros);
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
        /// Uses the same by-id packaging method as the main packaging, but with the secondary id,
        /// and writes the result to EmbalajeRelacional_Modelo.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo()
        {
            try
            {
                //Cargamos el contenido del ensamblado a un objeto de tipo assembly
                Assembly v_ens_ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //Llamamos al nombre completo del tipo de la clase que se encuentra dentro del ensamblado
                Type v_typ_clase = v_ens_ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                //Creamos una instancia de la clase utilizando el tipo que obtuvimos con la línea de código de arriba
                object v_obj_instancia = Activator.CreateInstance(v_typ_clase);

                //Este objeto de tipo MethodInfo nos permite almacenar la referencia al método que deseamos ejecutar
                MethodInfo v_odb_metodo_ejecutar = v_obj_instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);

                // segundaUnidad_idEmbalaje is nullable. This worker starts only when it has a
                // value, so boxing passes the underlying id rather than null.
                object[] v_arr_parametros = { g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.segundaUnidad_idEmbalaje };

                //Ejecutamos el método
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.EmbalajeRelacional_Modelo = (BrireRio.MAE_Embalajes)v_odb_metodo_ejecutar.Invoke(v_obj_instancia, v_arr_parametros);
            }
            catch (Control_Errores)
            {              
            }            
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Also set directly by the caller when there is no secondary id, since the wait
                // loop checks every slot.
                g_bol_Hilos_Terminados_InternoModelo[2] = true;
            }
        }

        /// <summary>
        /// Fills GEN_TiposCompraVenta on the single model through a direct static by-id call. Only
        /// Control_Errores is caught.
        /// </summary>
        private void Obtener_TipoCompraVenta_InternoModelo()
        {
            try
            {
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.GEN_TiposCompraVenta = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo.idTipoCompraVenta);
            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // Slot 3 is the last slot started by the single-row method.
                g_bol_Hilos_Terminados_InternoModelo[3] = true;
            }
        }

        /// <summary>
        /// Returns the shared SELECT, with no WHERE clause, used by the single-row lookup. The
        /// caller appends its own filter.
        /// </summary>
        private string Obtener_Consulta_Interno_Modelo()
        {
            // Each column is aliased to a model property name so SqlQuery can map it. Code and
            // description columns from purchase-sale types, articles and warehouses come through
            // LEFT JOINs, so a line with no matching related row is still returned, with those
            // columns null.
            string v_str_SQL = " SELECT id = COM_EntradasMercanciaLineas.id,cantidad = COM_EntradasMercanciaLineas.cantidad,segundaUnidad_cantidad = COM_EntradasMercanciaLineas.segundaUnidad_cantidad,precio = COM_EntradasMercanciaLineas.precio,descuentoGeneral = COM_EntradasMercanciaLineas.descuentoGeneral,importe = COM_EntradasMercanciaLineas.importe,segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,numeroLinea = COM_EntradasMercanciaLineas.numeroLinea,idEntradaMercanciaCabecera = COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera,idEntradaMercanciaLinea_PromocionesTarifasAsociadas = COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas,idArticulo = COM_EntradasMercanciaLineas.idArticulo,idImpuestoTipo = COM_EntradasMercanciaLineas.idImpuestoTipo,idAlmacen = COM_EntradasMercanciaLineas.idAlmacen,idEmbalaje = COM_EntradasMercanciaLineas.idEmbalaje,segundaUnidad_idEmbalaje = COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje,idEntradaMercanciaLinea_Padre = COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre,idPedidoCompraLinea = COM_EntradasMercanciaLineas.idPedidoCompraLinea,idTipoCompraVenta = COM_EntradasMercanciaLineas.idTipoCompraVenta,TipoCompraVenta_Codigo = GEN_TiposCompraVenta.codigo,TipoCompraVenta_Descripcion = GEN_TiposCompraVenta.descripcion,TipoCompraVenta_Opcion = GEN_TiposCompraVenta.opcion,TipoCompraVenta_FechaBorrado = GEN_TiposCompraVenta.fechaBorrado,Articulo_Codigo = MAE_Articulos.codigo,Articulo_Descripcion = MAE_Articulos.descripcion,Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo,Articulo_TipoTrazabilidad = MAE_Articulos.tipoTrazabilidad_Entradas,Almacen_Codigo = GEN_Almacenes.codigo,Almacen_Descripcion = GEN_Almacenes.descripcion FROM COM_EntradasMercanciaLineas LEFT JOIN GEN_TiposCompraVenta ON COM_EntradasMercanciaLineas.idTipoCompraVenta = GEN_TiposCompraVenta.id LEFT JOIN MAE_Articulos ON COM_EntradasMercanciaLineas.idArticulo = MAE_Articulos.id LEFT JOIN GEN_Almacenes ON COM_EntradasMercanciaLineas.idAlmacen = GEN_Almacenes.id";

            return v_str_SQL;
        }

        #endregion
    }
}
