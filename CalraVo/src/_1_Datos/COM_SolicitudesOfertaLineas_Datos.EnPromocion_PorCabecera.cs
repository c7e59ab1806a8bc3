/*
 * Reads rows of the COM_SolicitudesOfertaLineas table through parameterized raw SQL on a
 * Selsaro_Entities context, which each public method opens, closes and disposes itself.
 * Obtener_EnPromocion loads the first undeleted line that has a given line as its parent. It then
 * fills that line's related records on up to ten worker threads and waits for them through a
 * shared array of completion flags. The line and the flags live in instance fields, so the workers
 * and the waiting method share them while a call runs. The other methods return line ids or header
 * ids by header, line or article, or a list of models built from a shared query text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region OBTENER OBJETOS

        /// <summary>
        /// Returns the first undeleted line whose idSolicitudOfertaLinea_Padre equals _lng_id, with
        /// its related records attached, or null when no such line exists. There is no ORDER BY, so
        /// when a parent has several children the database decides which one FirstOrDefault takes.
        /// </summary>
        public _0_Modelos.INTERNO_COM_SolicitudesOfertaLineas_Modelo Obtener_EnPromocion(Int64 _lng_id)
        {
            // Declared outside the try so the finally block can close and dispose it on every exit
            // path.
            BrireRio.Selsaro_Entities selsaroEntities = null;

            try
            {
                selsaroEntities = new BrireRio.Selsaro_Entities();
                // With lazy loading off, related records are not fetched through navigation
                // properties on access; the worker methods below assign them explicitly.
                selsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Each column is aliased to the same name as the model property, so SqlQuery can
                // map the row to INTERNO_COM_SolicitudesOfertaLineas_Modelo by name. The WHERE
                // keeps only rows with no fechaBorrado and a non-null parent equal to the
                // parameter.
                string strQuery = ""
                    + @" SELECT " +
                    @"id=COM_SolicitudesOfertaLineas.id," +
                    @"idSolicitudOfertaCabecera=COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera," +
                    @"idProveedorCodigoArticuloProveedor=COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor," +
                    @"idArticulo=COM_SolicitudesOfertaLineas.idArticulo," +
                    @"idAlmacen=COM_SolicitudesOfertaLineas.idAlmacen," +
                    @"idUbicacion=COM_SolicitudesOfertaLineas.idUbicacion," +
                    @"idEmbalaje=COM_SolicitudesOfertaLineas.idEmbalaje," +
                    @"segundaUnidad_idEmbalaje=COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje," +
                    @"idImpuestoTipo=COM_SolicitudesOfertaLineas.idImpuestoTipo," +
                    @"idSolicitudOfertaLinea_Padre=COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre," +
                    @"embalajePrincipalDelArticulo_idEmbalaje=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_idEmbalaje," +
                    @"embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje," +
                    @"idNomenclaturaPrecio=COM_SolicitudesOfertaLineas.idNomenclaturaPrecio," +
                    @"numeroLinea=COM_SolicitudesOfertaLineas.numeroLinea," +
                    @"cantidad=COM_SolicitudesOfertaLineas.cantidad," +
                    @"relacion=COM_SolicitudesOfertaLineas.relacion," +
                    @"operacion=COM_SolicitudesOfertaLineas.operacion," +
                    @"segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                    @"segundaUnidad_relacion=COM_SolicitudesOfertaLineas.segundaUnidad_relacion," +
                    @"segundaUnidad_cantidad=COM_SolicitudesOfertaLineas.segundaUnidad_cantidad," +
                    @"precio=COM_SolicitudesOfertaLineas.precio," +
                    @"numeroRedondeo=COM_SolicitudesOfertaLineas.numeroRedondeo," +
                    @"descuentoGeneral=COM_SolicitudesOfertaLineas.descuentoGeneral," +
                    @"importe=COM_SolicitudesOfertaLineas.importe," +
                    @"embalajePrincipalDelArticulo_relacion=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_relacion," +
                    @"embalajePrincipalDelArticulo_operacion=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_operacion," +
                    @"embalajePrincipalDelArticulo_precio=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_precio," +
                    @"embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                    @"embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion," +
                    @"fechaBorrado=COM_SolicitudesOfertaLineas.fechaBorrado" +
                    @" FROM COM_SolicitudesOfertaLineas WHERE " +
                    @" COM_SolicitudesOfertaLineas.fechaBorrado IS null AND " +
                    @" ( NOT COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre IS NULL ) AND COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre=@idSolicitudOfertaLinea_Padre ";

                // The id is bound as a SQL parameter rather than joined into the query text.
                object[] arrParametros =
                {
                    new SqlParameter("@idSolicitudOfertaLinea_Padre", _lng_id)
                };

                // The result goes into the shared field rather than a local because the worker
                // methods take no arguments and read their ids from this model and write their
                // results back into it.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion = selsaroEntities.Database.SqlQuery<_0_Modelos.INTERNO_COM_SolicitudesOfertaLineas_Modelo>(strQuery, arrParametros).FirstOrDefault();

                // When no row matches, the field stays null, no worker starts and null is
                // returned.
                if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion != null)
                {
                    // Clears the flags left by any earlier call, so that true values from that
                    // call cannot end the wait below before this call's workers finish.
                    for (int i = 0; i < g_int_TotalHilos_Obtener_EnPromocion; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener_EnPromocion[i] = false;
                    }

                    // A supplier-code link is optional: with a null id no thread is started and
                    // flag 0 is set here, so the wait loop does not stall on a worker that never
                    // runs.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idProveedorCodigoArticuloProveedor != null)
                    {
                        ThreadStart hiloStart_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_EnPromocion);
                        Thread hilo_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_EnPromocion);
                        hilo_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_EnPromocion.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_EnPromocion[0] = true;
                    }

                    // The article, warehouse, main packaging, price nomenclature and article main
                    // packaging workers start without any null check on their ids.
                    ThreadStart hiloStart_Obtener_Articulo_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_Articulo_Modelo_Obtener_EnPromocion);
                    Thread hilo_Obtener_Articulo_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_Articulo_Modelo_Obtener_EnPromocion);
                    hilo_Obtener_Articulo_Modelo_Obtener_EnPromocion.Start();

                    ThreadStart hiloStart_Obtener_Almacen_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_Almacen_Modelo_Obtener_EnPromocion);
                    Thread hilo_Obtener_Almacen_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_Almacen_Modelo_Obtener_EnPromocion);
                    hilo_Obtener_Almacen_Modelo_Obtener_EnPromocion.Start();

                    ThreadStart hiloStart_Obtener_EmbalajePrincipal_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_EmbalajePrincipal_Modelo_Obtener_EnPromocion);
                    Thread hilo_Obtener_EmbalajePrincipal_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_EmbalajePrincipal_Modelo_Obtener_EnPromocion);
                    hilo_Obtener_EmbalajePrincipal_Modelo_Obtener_EnPromocion.Start();

                    // Second-unit packaging is optional; a null id marks flag 4 done without a
                    // thread.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.segundaUnidad_idEmbalaje != null)
                    {
                        ThreadStart hiloStart_Obtener_EmbalajeRelacional_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_EmbalajeRelacional_Modelo_Obtener_EnPromocion);
                        Thread hilo_Obtener_EmbalajeRelacional_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_EmbalajeRelacional_Modelo_Obtener_EnPromocion);
                        hilo_Obtener_EmbalajeRelacional_Modelo_Obtener_EnPromocion.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_EnPromocion[4] = true;
                    }

                    ThreadStart hiloStart_Obtener_NomenclaturaPrecio_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_NomenclaturaPrecio_Modelo_Obtener_EnPromocion);
                    Thread hilo_Obtener_NomenclaturaPrecio_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_NomenclaturaPrecio_Modelo_Obtener_EnPromocion);
                    hilo_Obtener_NomenclaturaPrecio_Modelo_Obtener_EnPromocion.Start();

                    // Only started when idImpuestoTipo has a value, which the worker relies on
                    // when it reads idImpuestoTipo.Value; otherwise flag 6 is set here.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idImpuestoTipo != null)
                    {
                        ThreadStart hiloStart_Obtener_ImpuestosTipo_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Obtener_EnPromocion);
                        Thread hilo_Obtener_ImpuestosTipo_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_ImpuestosTipo_Modelo_Obtener_EnPromocion);
                        hilo_Obtener_ImpuestosTipo_Modelo_Obtener_EnPromocion.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_EnPromocion[6] = true;
                    }

                    ThreadStart hiloStart_Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_EnPromocion);
                    Thread hilo_Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_EnPromocion);
                    hilo_Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_EnPromocion.Start();

                    // Second-unit packaging of the article's main packaging is optional; a null id
                    // marks flag 8 done directly.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null)
                    {
                        ThreadStart hiloStart_Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_EnPromocion);
                        Thread hilo_Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_EnPromocion);
                        hilo_Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_EnPromocion.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_EnPromocion[8] = true;
                    }

                    // Location is optional; a null idUbicacion marks flag 9 done directly.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idUbicacion != null)
                    {
                        ThreadStart hiloStart_Obtener_Ubicacion_Modelo_Obtener_EnPromocion = new ThreadStart(Obtener_Ubicacion_Modelo_Obtener_EnPromocion);
                        Thread hilo_Obtener_Ubicacion_Modelo_Obtener_EnPromocion = new Thread(hiloStart_Obtener_Ubicacion_Modelo_Obtener_EnPromocion);
                        hilo_Obtener_Ubicacion_Modelo_Obtener_EnPromocion.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_EnPromocion[9] = true;
                    }

                    // Polls until every flag is true. Flag positions: 0 supplier code, 1 article,
                    // 2 warehouse, 3 packaging, 4 second-unit packaging, 5 price nomenclature, 6
                    // tax type, 7 article main packaging, 8 its second unit, 9 location. For
                    // example, with a null idUbicacion, flag 9 is already true and the loop waits
                    // only on the other nine.
                    bool blnTodasTerminadas = false;
                    while (blnTodasTerminadas == false)
                    {
                        // Assumes all flags are done for this pass. The scan stops at the first
                        // false flag and the loop tries again after the sleep.
                        blnTodasTerminadas = true;
                        foreach (bool blnHiloTerminado in g_bol_Hilos_Terminados_Obtener_EnPromocion)
                        {
                            if (blnHiloTerminado == false)
                            {
                                blnTodasTerminadas = false;
                                break;
                            }
                        }

                        // Sleeps 10 ms after every scan, including the one that finds all flags
                        // true, so the method returns at least 10 ms after the last worker ends.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // An error already wrapped as Control_Errores is rethrown unchanged, so it is not
                // wrapped a second time by the next catch.
                throw;
            }
            catch (Exception exception)
            {
                // Any other exception is wrapped in Control_Errores with this class and method
                // path as its location text.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exception, "COM_SolicitudesOfertaLineas_Datos/Obtener_EnPromocion", true);
            }
            finally
            {
                // On the normal path this runs only after the wait loop has ended. The worker
                // threads do not use this context; each one reaches its data through its own
                // library call.
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }

            // Returns the shared model. Any related record whose worker swallowed an error, or
            // whose optional id was null, is left unset on it.
            return g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion;
        }

        /// <summary>
        /// Each worker loads the master data library by path, creates its data class and calls a
        /// non-public instance method whose name comes from Selsaro_Aplicacion.General.Variables.
        /// It then stores the result on the shared model. A Control_Errores is swallowed, which
        /// leaves that property unset. The finally block sets the worker's completion flag either
        /// way.
        /// </summary>
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_EnPromocion()
        {
            try
            {
                // The assembly path is the configured root folder, a backslash, the master library
                // name and ".dll". The type name is that library name, a dot and the configured
                // data class name.
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                // BindingFlags.NonPublic | Instance finds only a non-public instance method with
                // the configured name.
                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                // The nullable id is passed boxed as the single argument of the invoked method.
                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idProveedorCodigoArticuloProveedor };

                // MethodInfo.Invoke wraps any exception thrown inside the invoked method in a
                // TargetInvocationException, which is why the second catch below is needed as well
                // as the Control_Errores one.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor = (BrireRio.MAE_Proveedores_CodigosArticuloProveedor)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 0 is set even after a swallowed error, so the wait in Obtener_EnPromocion
                // can end.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[0] = true;
            }
        }

        /// <summary>
        /// Same reflection steps as the supplier-code worker. It passes idArticulo to the
        /// configured article procedure, stores the result in MAE_Articulos and sets flag 1. It is
        /// started for every loaded line.
        /// </summary>
        private void Obtener_Articulo_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idArticulo };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Articulos = (BrireRio.MAE_Articulos)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_EnPromocion[1] = true;
            }
        }

        /// <summary>
        /// Calls Selsaro_General.Datos_Generales directly instead of through reflection, so there
        /// is no TargetInvocationException to handle. Only Control_Errores is caught here, while
        /// the finally still sets flag 2.
        /// </summary>
        private void Obtener_Almacen_Modelo_Obtener_EnPromocion()
        {
            try
            {
                // idAlmacen is passed as it is, with no null check, because this worker starts for
                // every loaded line.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.GEN_Almacenes =  Selsaro_General.Datos_Generales.GEN_Almacenes_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idAlmacen);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_EnPromocion[2] = true;
            }
        }

        /// <summary>
        /// Resolves idEmbalaje through the configured packaging procedure into MAE_Embalajes and
        /// sets flag 3. It is started for every loaded line.
        /// </summary>
        private void Obtener_EmbalajePrincipal_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                // The same packaging procedure name is used by all four packaging workers. They
                // differ only in which id they pass and which of MAE_Embalajes, MAE_Embalajes1,
                // MAE_Embalajes2 or MAE_Embalajes3 they fill.
                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idEmbalaje };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Embalajes = (BrireRio.MAE_Embalajes)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 3 matches this worker and is set whether the lookup succeeded or not.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[3] = true;
            }
        }

        /// <summary>
        /// Resolves segundaUnidad_idEmbalaje into MAE_Embalajes1 and sets flag 4. It is started
        /// only when that id is not null.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                // The second-unit packaging id, not idEmbalaje, is what separates this lookup from
                // the main packaging one.
                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.segundaUnidad_idEmbalaje };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Embalajes1 = (BrireRio.MAE_Embalajes)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 4 is also set by Obtener_EnPromocion when this worker is not started.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[4] = true;
            }
        }

        /// <summary>
        /// Resolves idNomenclaturaPrecio through the configured price nomenclature procedure into
        /// MAE_NomenclaturasPrecios and sets flag 5. It is started for every loaded line.
        /// </summary>
        private void Obtener_NomenclaturaPrecio_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idNomenclaturaPrecio };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_NomenclaturasPrecios = (BrireRio.MAE_NomenclaturasPrecios)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 5 is set in finally, so a failed lookup still lets the wait loop finish.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[5] = true;
            }
        }

        /// <summary>
        /// Calls Datos_Generales directly for the tax type and sets flag 6. Only Control_Errores is
        /// caught, as in the warehouse worker.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Obtener_EnPromocion()
        {
            try
            {
                // .Value is read without a check because Obtener_EnPromocion starts this worker
                // only when idImpuestoTipo has a value.
                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.GEN_ImpuestosTipos = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idImpuestoTipo.Value);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_EnPromocion[6] = true;
            }
        }

        /// <summary>
        /// Resolves embalajePrincipalDelArticulo_idEmbalaje into MAE_Embalajes2 and sets flag 7. It
        /// is started for every loaded line.
        /// </summary>
        private void Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.embalajePrincipalDelArticulo_idEmbalaje };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Embalajes2 = (BrireRio.MAE_Embalajes)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 7 is set in finally, whether or not the lookup succeeded.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[7] = true;
            }
        }

        /// <summary>
        /// Resolves embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje into MAE_Embalajes3 and
        /// sets flag 8. It is started only when that id is not null.
        /// </summary>
        private void Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Embalajes3 = (BrireRio.MAE_Embalajes)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 8 is also set by Obtener_EnPromocion when this worker is not started.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[8] = true;
            }
        }

        /// <summary>
        /// Resolves idUbicacion through the configured location procedure into MAE_Ubicaciones and
        /// sets flag 9. It is started only when idUbicacion is not null.
        /// </summary>
        private void Obtener_Ubicacion_Modelo_Obtener_EnPromocion()
        {
            try
            {
                System.Reflection.Assembly asblLibreriaLogica = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tpeLibreriaLogica = asblLibreriaLogica.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object objLibreriaLogica = Activator.CreateInstance(tpeLibreriaLogica);

                System.Reflection.MethodInfo minMetodo = objLibreriaLogica.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                object[] arrParametros = new object[] { g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.idUbicacion };

                g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion.MAE_Ubicaciones = (BrireRio.MAE_Ubicaciones)minMetodo.Invoke(objLibreriaLogica, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (System.Reflection.TargetInvocationException)
            {
            }
            finally
            {
                // Flag 9 is set in finally, so a failed lookup still lets the wait loop finish.
                g_bol_Hilos_Terminados_Obtener_EnPromocion[9] = true;
            }
        }

        /// <summary>
        /// Permite obtener los ids de solicitudoferta líneas de acuerdo a un idSolicitudOfertaCabecera
        /// </summary>
        /// <param name="_lng_idSolicitudOfertaCabecera">Id de la solicitud oferta cabecera a la que pertenecen las lineas que se van a retornar</param>
        /// <returns>Listado de ids</returns>
        public List<long> Obtener_IdsSolicitudOfertaLinea_PorCabecera(Int64 _lng_idSolicitudOfertaCabecera)
        {
            // Declared outside the try so the finally block can close and dispose it.
            BrireRio.Selsaro_Entities selsaroEntities = null;
            // Starts as an empty list but is replaced by the query result. A header with no
            // undeleted lines therefore gives an empty list, not null.
            List<Int64> lstResultadoObtenerIds = new List<Int64>();

            try
            {
                selsaroEntities = new BrireRio.Selsaro_Entities();
                selsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Ordered by numeroLinea descending, so the highest line number comes first. For
                // example, lines numbered 1, 2 and 3 return their ids in the order of 3, 2, 1.
                string strQuery = " SELECT COM_SolicitudesOfertaLineas.id" +
                    @" FROM COM_SolicitudesOfertaLineas WHERE " +
                    @" COM_SolicitudesOfertaLineas.fechaBorrado IS null AND COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera " +
                    @" ORDER BY COM_SolicitudesOfertaLineas.numeroLinea DESC ";

                object[] arrParametros =
                {
                    new SqlParameter("@idSolicitudOfertaCabecera", _lng_idSolicitudOfertaCabecera)
                };

                // Only the id column is selected, so SqlQuery<Int64> maps each row to a single
                // long value.
                lstResultadoObtenerIds = selsaroEntities.Database.SqlQuery<Int64>(strQuery, arrParametros).ToList();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Errors other than Control_Errores are wrapped with this method's path as their
                // location text.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exception, "COM_SolicitudesOfertaLineas_Datos/Obtener_IdsSolicitudOfertaLinea_PorCabecera", true);
            }
            finally
            {
                // Runs on success and on every error path before the exception leaves the method.
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }

            return lstResultadoObtenerIds;
        }

        /// <summary>
        /// Permite obtener el Id de solicitudoferta cabecera de acuerdo a un idSolicitudOfertaLinea
        /// </summary>
        /// <param name="_lng_idSolicitudesOfertaLinea">Id de la solicitud oferta línea a la que pertenece el número de la solicitud de oferta cabecera</param>
        /// <returns>Id de la solicitud oferta cabecera</returns>
        public Int64 Obtener_IdSolicitudesOfertaCabecera_PorIdLinea(Int64 _lng_idSolicitudesOfertaLinea)
        {
            BrireRio.Selsaro_Entities selsaroEntities = null;

            // The -1 start value is always overwritten when the query runs. With no matching
            // undeleted line, FirstOrDefault gives default(Int64), which is 0, so callers see 0
            // and not -1 for a missing line.
            Int64 nlngResultadoObtenerIds = -1;

            try
            {
                // Lazy loading is not changed here because the query returns only a scalar column.
                selsaroEntities = new BrireRio.Selsaro_Entities();

                string strQuery = " SELECT COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera" +
                    @" FROM COM_SolicitudesOfertaLineas WHERE " +
                    @" COM_SolicitudesOfertaLineas.fechaBorrado IS null AND COM_SolicitudesOfertaLineas.id=@id ";

                object[] arrParametros =
                {
                    new SqlParameter("@id", _lng_idSolicitudesOfertaLinea)
                };

                // The query filters by the line's primary key, so at most one row is expected.
                nlngResultadoObtenerIds = selsaroEntities.Database.SqlQuery<Int64>(strQuery, arrParametros).FirstOrDefault();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Errors other than Control_Errores are wrapped with this method's path as their
                // location text.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exception, "COM_SolicitudesOfertaLineas_Datos/Obtener_IdSolicitudesOfertaCabecera_PorIdLinea", true);
            }
            finally
            {
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }

            return nlngResultadoObtenerIds;
        }

        /// <summary>
        /// Permite obtener un listado de idSolicitudOfertaCabecera de acuerdo a un idArticulo  
        /// </summary>
        /// <param name="_lng_idArticulo">Id del artículo contenido en las líneas de las solicitudes de oferta</param>
        /// <returns>Listado de ids</returns>
        public List<Int64> Obtener_IdsSolicitudesOfertaCabecera_PorIdArticulo(Int64 _lng_idArticulo)
        {
            BrireRio.Selsaro_Entities selsaroEntities = null;

            // Stays null only if an exception is thrown, and in that case the method throws
            // instead of returning.
            List<Int64> nlngResultadoObtenerIds = null;

            try
            {
                selsaroEntities = new BrireRio.Selsaro_Entities();

                // There is no DISTINCT, so a header that has several undeleted lines for the same
                // article appears once per line. For example, header 7 with two such lines gives
                // [7, 7]. There is no ORDER BY either, so the order is up to the database.
                string strQuery = " SELECT COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera" +
                    @" FROM COM_SolicitudesOfertaLineas WHERE " +
                    @" COM_SolicitudesOfertaLineas.fechaBorrado IS null AND COM_SolicitudesOfertaLineas.idArticulo=@idArticulo ";

                object[] arrParametros =
                {
                    new SqlParameter("@idArticulo", _lng_idArticulo)
                };

                // A non-matching article gives an empty list.
                nlngResultadoObtenerIds = selsaroEntities.Database.SqlQuery<Int64>(strQuery, arrParametros).ToList();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", exception, "COM_SolicitudesOfertaLineas_Datos/Obtener_IdsSolicitudesOfertaCabecera_PorIdArticulo", true);
            }
            finally
            {
                // Runs on success and on every error path.
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }

            return nlngResultadoObtenerIds;
        }

        /// <summary>
        /// Permite obtener un listado de los modelos de la interna modelo de acuerdo a un idSolicitudOfertaCabecera  
        /// </summary>
        /// <param name="_lng_idSolicitudOfertaCabecera">Id de la solicitud oferta cabecera a la que pertenecen las lineas que se van a retornar</param>
        /// <returns>Listado</returns>
        public List<_0_Modelos.INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> Obtener_SolicitudOfertaLinea_PorCabecera(Int64 _lng_idSolicitudOfertaCabecera)
        {
            try
            {
                // The appended filter starts with WHERE, so the text returned by
                // Obtener_Consulta_Interno_Modelo must end at a point where a WHERE clause can
                // follow. Only undeleted lines of the given header are kept.
                string strQuery = Obtener_Consulta_Interno_Modelo() +
                @" WHERE COM_SolicitudesOfertaLineas.fechaBorrado IS null AND " +
                @"COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera ";

                object[] arrParametros =
                {
                    new SqlParameter("@idSolicitudOfertaCabecera", _lng_idSolicitudOfertaCabecera)
                };

                // The result is not taken from this call's return value; the method reads it back
                // from the shared list field afterwards. This method opens no context of its own.
                Ejecutar_Consulta_Internos_Modelo_Listado(strQuery, arrParametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", exception, "COM_SolicitudesOfertaLineas_Datos/Obtener_SolicitudOfertaLinea_PorCabecera", true);
            }

            // Returns whatever list Ejecutar_Consulta_Internos_Modelo_Listado left in the shared
            // field for this query.
            return g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado;
        }
        #endregion
    }
}
