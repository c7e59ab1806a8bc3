/*
 * Loads request-for-quote lines from the database with a raw SQL query and fills in each line's
 * article and packaging master records, which come from a separately loaded library called by
 * reflection. There are two paths with the same shape. The list path runs a query the caller
 * supplies and stores the rows in a list field. The single path adds a deleted-row filter and an
 * id to the common SELECT and keeps one row in a model field. After the query, each path clears an
 * array of completion flags, starts one worker thread per master lookup and polls the flags every
 * 10 ms until all are true; workers pass results back only through instance fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Data.Entity;

using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;

using CalraVo._0_Modelos;

using BrireRio;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Clase que gestiona las operaciones con la base de datos y el registro COM_SolicitudesOfertaLineas
    /// </summary>
    public partial class COM_SolicitudesOfertaLineas_Datos : ABS_Datos
    {
        #region Variables Públicas

        #endregion /Variables Públicas

        #region Funciones Públicas
        #region Constructores
        #endregion /Constructores

        #region Funciones Generales
        #endregion /Funciones Generales
        #endregion /Funciones Públicas

        #region Funciones Privadas

        #region Internos Listado Modelo

        /// <summary>
        /// Función que ejecuta las consultas a la base de datos y los hilos de obtención de registros maestros anexos
        /// </summary>
        /// <param name="_str_SQL">Parámetro de tipo string con la consulta a ejecutar en la base de datos</param>
        /// <param name="_arr_Parametros">Parámetro de tipo array con los parámetros pasados a la consulta</param>
        private void Ejecutar_Consulta_Internos_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            // Declared outside try so the finally block can close and dispose the context after
            // both success and failure.
            Selsaro_Entities brirerio_Gestion_Base_Datos = null;

            try
            {
                #region Código

                brirerio_Gestion_Base_Datos = new Selsaro_Entities();
                // Lazy loading is switched off on this context; article and packaging data are
                // attached by the code below instead of by navigation loading.
                brirerio_Gestion_Base_Datos.Configuration.LazyLoadingEnabled = false;

                // Database.SqlQuery maps each result column to the model property of the same
                // name, which is why the common SELECT aliases every column. ToList runs the query
                // now, before any worker that reads this field is started. The parameter array is
                // passed as given, so the caller must supply a SqlParameter for each placeholder
                // in the SQL.
                g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado = brirerio_Gestion_Base_Datos.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();

                // ToList never returns null, so an empty result is the case that skips every
                // master lookup and leaves the field as an empty list.
                if (g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado != null && g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado.Count > 0)
                {
                    // Clears flags left true by an earlier call on this instance; index 0 belongs
                    // to the packaging worker and index 1 to the article worker.
                    for (int i = 0; i < g_int_TotalHilos_InternoModeloListado; i++)
                    {
                        g_bol_Hilos_Terminados_InternoModeloListado[i] = false;
                    }

                    // Collects every packaging id the lines refer to, so the master library is
                    // asked once for all of them. Example: lines with idEmbalaje 5 and 7, where
                    // the second also has segundaUnidad_idEmbalaje 9, give [5, 7, 9]. Ids are not
                    // deduplicated, so two lines with packaging 5 give [5, 5].
                    g_lst_Embalajes_InternoModeloListado = new List<long>();
                    g_lst_Embalajes_InternoModeloListado.AddRange(g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado.Select(m => m.idEmbalaje).ToList());
                    // Only lines with a second unit add an id here; a null second-unit id adds
                    // nothing.
                    g_lst_Embalajes_InternoModeloListado.AddRange(g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado.Where(m => m.segundaUnidad_idEmbalaje.HasValue).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());
                    // Each line adds its idEmbalaje, so with at least one line this count is at
                    // least 1. The else branch marks flag 0 done directly, so the wait loop never
                    // waits on a worker that was not started.
                    if (g_lst_Embalajes_InternoModeloListado.Count > 0)
                    {
                        ThreadStart ts_Proceso_Obtener_Embalajes = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_InternoModeloListado);
                        Thread hilo_Proceso_Obtener_Embalajes = new Thread(ts_Proceso_Obtener_Embalajes);
                        hilo_Proceso_Obtener_Embalajes.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_InternoModeloListado[0] = true;
                    }

                    // The article worker always starts, because every line carries an idArticulo.
                    // Both workers run at the same time, and this thread continues only once both
                    // flags are set.
                    ThreadStart ts_Proceso_Obtener_Articulo = new ThreadStart(Obtener_Articulos_Modelo_Obtener_InternoModeloListado);
                    Thread hilo_Proceso_Obtener_Articulo = new Thread(ts_Proceso_Obtener_Articulo);
                    hilo_Proceso_Obtener_Articulo.Start();

                    // Each pass checks every flag in the array and stops at the first false, then
                    // sleeps 10 ms, even on the pass that finds all true. Example: if both workers
                    // finish at 25 ms, checks happen at 0, 10, 20 and 30 ms, and the loop exits
                    // after the last sleep at about 40 ms. The loop depends on the workers setting
                    // their flags in finally; a worker that never returns keeps this thread
                    // waiting.
                    bool bol_Hilos_Terminados = false;
                    while (!bol_Hilos_Terminados)
                    {
                        bol_Hilos_Terminados = true;
                        foreach (bool bol_Terminado in g_bol_Hilos_Terminados_InternoModeloListado)
                        {
                            if (!bol_Terminado)
                            {
                                bol_Hilos_Terminados = false;
                                break;
                            }
                        }

                        Thread.Sleep(10);//0.01 seconds
                    }


                    // Joins the master lists to the lines in memory by id. The null and count
                    // checks cover a worker that failed and left its list unassigned or empty; in
                    // that case the matching properties are not assigned.
                    foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado)
                    {
                        if (g_lst_MAE_Embalajes_InternoModeloListado != null && g_lst_MAE_Embalajes_InternoModeloListado.Count > 0)
                        {
                            // FirstOrDefault leaves the property null when the returned packagings
                            // contain none with this id; each line does a linear scan of the list.
                            mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                        }

                        if (g_lst_MAE_Embalajes_InternoModeloListado != null && g_lst_MAE_Embalajes_InternoModeloListado.Count > 0 && mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.segundaUnidad_idEmbalaje.HasValue)
                        {
                            // The secondary packaging is searched only for lines with a second
                            // unit, in the same list that was fetched together with the main
                            // packagings.
                            mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                        }

                        if (g_lst_MAE_Articulos_InternoModeloListado != null && g_lst_MAE_Articulos_InternoModeloListado.Count > 0)
                        {
                            // Articles are matched by idArticulo against the list filled by the
                            // article worker.
                            mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_InternoModeloListado.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                        }
                    }
                }

                #endregion /Código
            }
            catch (Control_Errores)
            {
                #region Excepciones
                // Errors of the application's own error type are rethrown unchanged so they are
                // not wrapped twice.
                throw;
                #endregion /Excepciones
            }
            catch (Exception ex)
            {
                #region Excepciones
                // Any other exception is wrapped, passing the original exception and this method's
                // class and name as its location.
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Ejecutar_Consulta_Internos_Modelo_Listado", true);
                #endregion /Excepciones
            }
            finally
            {
                #region Limpieza
                // Runs whether the query succeeded or threw: it closes the connection used by the
                // query and then releases the context.
                brirerio_Gestion_Base_Datos.Database.Connection.Close();

                brirerio_Gestion_Base_Datos.Dispose();
                #endregion /Limpieza
            }
        }
        /// <summary>
        /// Función para obtener los registros anexos de MAE_Embalajes
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_InternoModeloListado()
        {
            try
            {
                #region Código/Excepciones
                // Loads the master library from a path built from configured values, finds its
                // data class by namespace-qualified name and creates it with its parameterless
                // constructor; this is repeated on every run of the worker.
                Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type_Clase = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objeto_Clase_Procedimiento = Activator.CreateInstance(type_Clase);

                // The target method is non-public, so it is looked up with NonPublic and Instance
                // flags. A wrong name makes GetMethod return null, and the failure on Invoke is
                // caught and ignored below.
                MethodInfo method_Procedimiento = objeto_Clase_Procedimiento.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // The whole id list built by the caller, duplicates included, is passed as the
                // single argument.
                object[] arr_Parametros = { g_lst_Embalajes_InternoModeloListado };
                // The result is cast to List<MAE_Embalajes>; any failure on the way, including the
                // cast, leaves this field unassigned by this call.
                g_lst_MAE_Embalajes_InternoModeloListado = (List<MAE_Embalajes>)method_Procedimiento.Invoke(objeto_Clase_Procedimiento, arr_Parametros);
                #endregion /Código/Excepciones
            }
            catch (Exception) { }
            finally
            {
                #region Finalmente
                // Set in finally so the waiting thread sees index 0 as done even when the lookup
                // threw.
                g_bol_Hilos_Terminados_InternoModeloListado[0] = true;
                #endregion /Finalmente
            }
        }
        /// <summary>
        /// Función para obtener los registros anexos de MAE_Articulos
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_InternoModeloListado()
        {
            try
            {
                #region Código/Excepciones
                // Same reflection sequence as the packaging worker; only the method name and the
                // argument differ.
                Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type_Clase = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objeto_Clase_Procedimiento = Activator.CreateInstance(type_Clase);

                MethodInfo method_Procedimiento = objeto_Clase_Procedimiento.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // Article ids are read from the lines when the worker runs, one per line and with
                // repeats; three lines for article 12 give [12, 12, 12].
                object[] arr_Parametros = { g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado.Select(x => x.idArticulo).ToList() };
                g_lst_MAE_Articulos_InternoModeloListado = (List<MAE_Articulos>)method_Procedimiento.Invoke(objeto_Clase_Procedimiento, arr_Parametros);
                #endregion /Código/Excepciones
            }
            catch (Exception) { }
            finally
            {
                #region Finalmente
                // Index 1 is the article flag checked by the list path's wait loop.
                g_bol_Hilos_Terminados_InternoModeloListado[1] = true;
                #endregion /Finalmente
            }
        }
        #endregion /Internos Listado Modelo
        
        #region Internos Modelo

        /// <summary>
        /// Función que obtiene una línea de solicitud de oferta por su id junto con sus registros maestros anexos
        /// </summary>
        /// <param name="_lng_id">Parámetro de tipo long que contiene la id que se quiere obtener</param>
        /// <returns>INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo</returns>
        public INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo Obtener_SolicitudOfertaLinea(long _lng_id)
        {
            try
            {
                #region Código
                // The WHERE clause is added to the shared SELECT. It excludes rows that have a
                // deletion date and matches the requested id.
                string str_SQL = Obtener_Consulta_Interno_Modelo() +
                    " WHERE COM_SolicitudesOfertaLineas.fechaBorrado IS NULL AND COM_SolicitudesOfertaLineas.id=@id ";

                // The id is sent as a SQL parameter instead of being concatenated into the query
                // text.
                object[] arr_Parametros = { new SqlParameter("@id", _lng_id), };
                // The row is not returned by this call; it is left in a field that is read at the
                // end of this method.
                Ejecutar_Consulta_Internos_Modelo(str_SQL, arr_Parametros);
                #endregion /Código
            }
            catch (Control_Errores)
            {
                #region Excepciones
                throw;
                #endregion /Excepciones
            }
            catch (Exception ex)
            {
                #region Excepciones
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_SolicitudOfertaLinea", true);
                #endregion /Excepciones
            }

            // Null when no undeleted line has this id, because the query step assigns
            // FirstOrDefault's result to the field even when it finds nothing. A failed worker
            // lookup still returns the line, with that master property unset.
            return g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo;
        }

        /// <summary>
        /// Función que ejecuta las consultas a la base de datos y los hilos de obtención de registros maestros anexos
        /// </summary>
        /// <param name="_str_SQL">Parámetro de tipo string con la consulta a ejecutar en la base de datos</param>
        /// <param name="_arr_Parametros">Parámetro de tipo array con los parámetros pasados a la consulta</param>
        private void Ejecutar_Consulta_Internos_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities brirerio_Gestion_Base_Datos = null;

            try
            {
                #region Código

                brirerio_Gestion_Base_Datos = new Selsaro_Entities();
                brirerio_Gestion_Base_Datos.Configuration.LazyLoadingEnabled = false;
                
                // Only the first row is kept. The field is overwritten on every call, so a
                // previous result does not survive a miss.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo = brirerio_Gestion_Base_Datos.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();
                if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo != null)
                {
                    // This path uses three flags: 0 for the article, 1 for the main packaging and
                    // 2 for the secondary packaging.
                    for (int i = 0; i < g_int_TotalHilos_InternoModelo; i++)
                    {
                        g_bol_Hilos_Terminados_InternoModelo[i] = false;
                    }

                    // Unlike the list path, each worker writes its result straight onto the
                    // model's property, so no matching step follows the wait.
                    ThreadStart ts_Proceso_Obtener_Articulo = new ThreadStart(Obtener_Articulo_InternoModelo);
                    Thread hilo_Proceso_Obtener_Articulo = new Thread(ts_Proceso_Obtener_Articulo);
                    hilo_Proceso_Obtener_Articulo.Start();
                    
                    ThreadStart ts_Proceso_Obtener_EmabalajePrincipal = new ThreadStart(Obtener_EmabalajePrincipal_InternoModelo);
                    Thread hilo_Proceso_Obtener_EmabalajePrincipal = new Thread(ts_Proceso_Obtener_EmabalajePrincipal);
                    hilo_Proceso_Obtener_EmabalajePrincipal.Start();

                    // The secondary lookup runs only when the line has a second unit; otherwise
                    // flag 2 is set here so the wait loop can finish.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.segundaUnidad_idEmbalaje.HasValue)
                    {
                        ThreadStart ts_Proceso_Obtener_EmbalajeRelacional = new ThreadStart(Obtener_EmbalajeRelacional_Modelo);
                        Thread hilo_Proceso_Obtener_EmbalajeRelacional = new Thread(ts_Proceso_Obtener_EmbalajeRelacional);
                        hilo_Proceso_Obtener_EmbalajeRelacional.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_InternoModelo[2] = true;
                    }
                    
                    // Same polling as the list path: every flag must be true, with a 10 ms sleep
                    // on each pass.
                    bool bol_Hilos_Terminados = false;
                    while (!bol_Hilos_Terminados)
                    {
                        bol_Hilos_Terminados = true;
                        foreach (bool bol_Terminado in g_bol_Hilos_Terminados_InternoModelo)
                        {
                            if (!bol_Terminado)
                            {
                                bol_Hilos_Terminados = false;
                                break;
                            }
                        }

                        Thread.Sleep(10);//0.01 seconds
                    }
                }

                #endregion /Código
            }
            catch (Control_Errores)
            {
                #region Excepciones
                throw;
                #endregion /Excepciones
            }
            catch (Exception ex)
            {
                #region Excepciones
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Ejecutar_Consulta_Internos_Modelo", true);
                #endregion /Excepciones
            }
            finally
            {
                // Closes and disposes the context whether the query found a row, found none or
                // threw.
                brirerio_Gestion_Base_Datos.Database.Connection.Close();

                brirerio_Gestion_Base_Datos.Dispose();
            }
        }
        /// <summary>
        /// Función para obtener los registros anexos de MAE_Articulos
        /// </summary>
        private void Obtener_Articulo_InternoModelo()
        {
            try
            {
                #region Código/Excepciones
                Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type_Clase = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objeto_Clase_Procedimiento = Activator.CreateInstance(type_Clase);

                // Looks up the single-id article method by name with non-public instance binding;
                // the line's idArticulo is its only argument.
                MethodInfo method_Procedimiento = objeto_Clase_Procedimiento.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] arr_Parametros = { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.idArticulo };
                // If any step fails, MAE_Articulos stays unset, because the exception is caught
                // and ignored below.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.MAE_Articulos = (MAE_Articulos)method_Procedimiento.Invoke(objeto_Clase_Procedimiento, arr_Parametros);
                #endregion /Código/Excepciones
            }
            catch (Exception) { }
            finally
            {
                #region Finalmente
                // Index 0 is the article flag for the single-line path.
                g_bol_Hilos_Terminados_InternoModelo[0] = true;
                #endregion /Finalmente
            }
        }
        /// <summary>
        /// Función para obtener los registros anexos de MAE_Embalajes
        /// </summary>
        private void Obtener_EmabalajePrincipal_InternoModelo()
        {
            try
            {
                #region Código/Excepciones
                Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type_Clase = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objeto_Clase_Procedimiento = Activator.CreateInstance(type_Clase);

                // Both packaging workers call the same per-id method. They differ only in which id
                // they pass and which property they fill.
                MethodInfo method_Procedimiento = objeto_Clase_Procedimiento.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] arr_Parametros = { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.idEmbalaje };
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.EmbalajePrincipal_Modelo = (MAE_Embalajes)method_Procedimiento.Invoke(objeto_Clase_Procedimiento, arr_Parametros);
                #endregion /Código/Excepciones
            }
            catch (Exception) { }
            finally
            {
                #region Finalmente
                // Index 1 marks the main packaging lookup as finished, whether it succeeded or
                // not.
                g_bol_Hilos_Terminados_InternoModelo[1] = true;
                #endregion /Finalmente
            }
        }
        /// <summary>
        /// Función para obtener los registros anexos de MAE_Embalajes
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo()
        {
            try
            {
                #region Código/Excepciones
                Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type_Clase = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objeto_Clase_Procedimiento = Activator.CreateInstance(type_Clase);

                MethodInfo method_Procedimiento = objeto_Clase_Procedimiento.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // The nullable second-unit id is boxed as a plain long holding its value, since
                // this worker is started only when HasValue is true.
                object[] arr_Parametros = { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.segundaUnidad_idEmbalaje };
                // The secondary packaging is stored in EmbalajeRelacional_Modelo, and the main one
                // in EmbalajePrincipal_Modelo, the properties the grid's labels read.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo.EmbalajeRelacional_Modelo = (MAE_Embalajes)method_Procedimiento.Invoke(objeto_Clase_Procedimiento, arr_Parametros);
                #endregion /Código/Excepciones
            }
            catch (Exception) { }
            finally
            {
                #region Finalmente
                // Index 2 is set here, or by the caller when the line has no second unit and this
                // worker is not started.
                g_bol_Hilos_Terminados_InternoModelo[2] = true;
                #endregion /Finalmente
            }
        }
        #endregion /Internos Modelo
        
        #region Consultas Comunes
        /// <summary>
        /// Función para obtener la consulta SQL de interno modelo
        /// </summary>
        /// <returns>Devuelve el texto con la consulta a ejecutar en BD</returns>
        private string Obtener_Consulta_Interno_Modelo()
        {
            // Each column uses the T-SQL form alias = expression, naming a property of the model
            // so that SqlQuery can map the row. The LEFT JOINs keep a line whose article or
            // warehouse is missing, with the joined code and description columns null. No WHERE is
            // included, so callers add their own filter, as Obtener_SolicitudOfertaLinea does.
            return " SELECT " +
                        " id                           = COM_SolicitudesOfertaLineas.id, "+
                        " cantidad                     = COM_SolicitudesOfertaLineas.cantidad, "+
                        " segundaUnidad_cantidad       = COM_SolicitudesOfertaLineas.segundaUnidad_cantidad, "+
                        " precio                       = COM_SolicitudesOfertaLineas.precio, "+
                        " descuentoGeneral             = COM_SolicitudesOfertaLineas.descuentoGeneral, "+
                        " importe                      = COM_SolicitudesOfertaLineas.importe, "+
                        " segundaUnidad_Precio_Cantidad_SegundaUnidad  = COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad, "+
                        " numeroLinea                  = COM_SolicitudesOfertaLineas.numeroLinea, "+
                        " idSolicitudOfertaCabecera                   = COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera, "+
                        " idArticulo                   = COM_SolicitudesOfertaLineas.idArticulo, "+
                        " idImpuestoTipo               = COM_SolicitudesOfertaLineas.idImpuestoTipo, "+
                        " idAlmacen                    = COM_SolicitudesOfertaLineas.idAlmacen, "+
                        " idEmbalaje                   = COM_SolicitudesOfertaLineas.idEmbalaje, "+
                        " segundaUnidad_idEmbalaje     = COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje, "+
                        " idSolicitudOfertaLinea_Padre      = COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre, " +
                        " Articulo_Codigo              = MAE_Articulos.codigo, " +
                        " Articulo_Descripcion         = MAE_Articulos.descripcion,"+
                        " Articulo_ImpuestoTipo        = MAE_Articulos.idImpuestoTipo, "+
                        " Almacen_Codigo               = GEN_Almacenes.codigo, " +
                        " Almacen_Descripcion          = GEN_Almacenes.descripcion " +
                    " FROM COM_SolicitudesOfertaLineas "+
                    " LEFT JOIN MAE_Articulos ON COM_SolicitudesOfertaLineas.idArticulo = MAE_Articulos.id " +
                    " LEFT JOIN GEN_Almacenes ON COM_SolicitudesOfertaLineas.idAlmacen = GEN_Almacenes.id";
        }
        #endregion /Consultas Comunes
        #endregion /Funciones Privadas
    }
}
