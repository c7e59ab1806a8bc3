using System;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Obtener

        public override dynamic Obtener(long _lng_id)
        {
            // This starts as null so the finally block can refer to it. The context is created
            // inside the try, so its connection is closed and disposed on every exit path,
            // including errors.
            BrireRio.Selsaro_Entities Entidades = null;


            // Lazy loading is switched off below. Related data is therefore never fetched on
            // access later; it is present only if one of the worker threads loaded it before the
            // wait loop ended.
            try
            {
                //Definimos la variable con la que vamos a basar todas las consultas
                Entidades = new BrireRio.Selsaro_Entities();
                //Ponemos el lazyloading a false ya que somos nosotros los que gestionan las entidades que hay que añadir en cada consulta
                Entidades.Configuration.LazyLoadingEnabled = false;

                // Every column is aliased to its own name so that SqlQuery can map the result onto
                // the properties of INTERNO_COM_EntradasMercanciaLineas_Modelo by name. Renaming a
                // property without renaming its alias leaves that property at its default value.
                string Str_Consulta = @" SELECT id=COM_EntradasMercanciaLineas.id,idEntradaMercanciaCabecera=COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera,idPedidoCompraLinea=COM_EntradasMercanciaLineas.idPedidoCompraLinea,idTipoCompraVenta=COM_EntradasMercanciaLineas.idTipoCompraVenta,idEntradaMercanciaLinea_PromocionesTarifasAsociadas=COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas,idProveedorCodigoArticuloProveedor=COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor,idArticulo=COM_EntradasMercanciaLineas.idArticulo,idAlmacen=COM_EntradasMercanciaLineas.idAlmacen,idUbicacion=COM_EntradasMercanciaLineas.idUbicacion,idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje,segundaUnidad_idEmbalaje=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje,idImpuestoTipo=COM_EntradasMercanciaLineas.idImpuestoTipo,idEntradaMercanciaLinea_Padre=COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,idNomenclaturaPrecio=COM_EntradasMercanciaLineas.idNomenclaturaPrecio,numeroLinea=COM_EntradasMercanciaLineas.numeroLinea,cantidad=COM_EntradasMercanciaLineas.cantidad,relacion=COM_EntradasMercanciaLineas.relacion,operacion=COM_EntradasMercanciaLineas.operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion=COM_EntradasMercanciaLineas.segundaUnidad_relacion,segundaUnidad_cantidad=COM_EntradasMercanciaLineas.segundaUnidad_cantidad,precio=COM_EntradasMercanciaLineas.precio,numeroRedondeo=COM_EntradasMercanciaLineas.numeroRedondeo,descuentoGeneral=COM_EntradasMercanciaLineas.descuentoGeneral,importe=COM_EntradasMercanciaLineas.importe,embalajePrincipalDelArticulo_relacion=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion,fechaBorrado=COM_EntradasMercanciaLineas.fechaBorrado FROM COM_EntradasMercanciaLineas WHERE  COM_EntradasMercanciaLineas.fechaBorrado IS null AND COM_EntradasMercanciaLineas.id=@id ";


                // The id goes in as a SqlParameter rather than being placed into the SQL text, so
                // the statement stays fixed and the value cannot alter it.
                object[] myParam = {new SqlParameter("@id", _lng_id)};

                // FirstOrDefault leaves the model null when no undeleted line has this id. The
                // method then returns null and starts no threads. A row whose fechaBorrado is set
                // counts as not found.
                g_dnm_Modelo_Obtener = Entidades.Database.SqlQuery<_0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Modelo>(Str_Consulta, myParam).FirstOrDefault();

                // Comprobamos si ha devuelto datos
                if (g_dnm_Modelo_Obtener != null)
                {
                    // Inicializamos el array de control de lso hlios
                    for (int intI = 0; intI < g_int_TotalHilos_Obtener; intI++)
                    {
                        // Every slot is reset before any thread starts. Otherwise flags left true
                        // by an earlier call would let the wait loop return before this call's
                        // lookups finish. The loop bound is g_int_TotalHilos_Obtener, so that
                        // count has to cover every index used below, including 13.
                        g_bol_Hilos_Terminados_Obtener[intI] = false;
                    }
                     
                    // Each optional lookup follows the same rule. If the foreign key is set, a
                    // thread fills in that part of g_dnm_Modelo_Obtener and must mark its own
                    // slot. If it is null, the slot is marked done here so the wait loop does not
                    // block on it. Slots 0 to 9 belong to these branches in order.
                    if (g_dnm_Modelo_Obtener.idProveedorCodigoArticuloProveedor != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_ProveedoresXCodigoArticuloProveedor = new ThreadStart(Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_ProveedoresXCodigoArticuloProveedor = new Thread(delegado_ProveedoresXCodigoArticuloProveedor);
                        //Lanzamos el hijo
                        hilo_Enlaces_ProveedoresXCodigoArticuloProveedor.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    // Slot 1 tracks the item lookup.
                    if (g_dnm_Modelo_Obtener.idArticulo != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_Articulo = new ThreadStart(Obtener_Articulo_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_Articulo = new Thread(delegado_Enlaces_Articulo);
                        //Lanzamos el hijo
                        hilo_Enlaces_Articulo.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }
                    // Slot 2 tracks the warehouse lookup.
                    if (g_dnm_Modelo_Obtener.idAlmacen != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_Almacen = new ThreadStart(Obtener_Almacen_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_Almacen = new Thread(delegado_Enlaces_Almacen);
                        //Lanzamos el hijo
                        hilo_Enlaces_Almacen.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }
                    // Slot 3 tracks the lookup keyed by idEmbalaje.
                    if (g_dnm_Modelo_Obtener.idEmbalaje != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_EmbalajePrincipal = new ThreadStart(Obtener_EmbalajePrincipal_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_EmbalajePrincipal = new Thread(delegado_Enlaces_EmbalajePrincipal);
                        //Lanzamos el hijo
                        hilo_Enlaces_EmbalajePrincipal.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }
                    // Slot 4 tracks the lookup keyed by segundaUnidad_idEmbalaje.
                    if (g_dnm_Modelo_Obtener.segundaUnidad_idEmbalaje != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_EmbalajeRelacional = new ThreadStart(Obtener_EmbalajeRelacional_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_EmbalajeRelacional = new Thread(delegado_Enlaces_EmbalajeRelacional);
                        //Lanzamos el hijo
                        hilo_Enlaces_EmbalajeRelacional.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[4] = true;
                    }
                    // Slot 5 tracks the price-type lookup.
                    if (g_dnm_Modelo_Obtener.idNomenclaturaPrecio != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_NomenclaturasPrecio = new ThreadStart(Obtener_NomenclaturaPrecio_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_NomenclaturasPrecio = new Thread(delegado_Enlaces_NomenclaturasPrecio);
                        //Lanzamos el hijo
                        hilo_Enlaces_NomenclaturasPrecio.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[5] = true;
                    }
                    // Slot 6 tracks the tax-type lookup.
                    if (g_dnm_Modelo_Obtener.idImpuestoTipo != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_ImpuestosTipo = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_ImpuestosTipo = new Thread(delegado_Enlaces_ImpuestosTipo);
                        //Lanzamos el hijo
                        hilo_Enlaces_ImpuestosTipo.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[6] = true;
                    }
                    // Slot 7 tracks the lookup keyed by idTipoCompraVenta.
                    if (g_dnm_Modelo_Obtener.idTipoCompraVenta != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_OperacionesPosiblesRegistro = new ThreadStart(Obtener_TipoCompraVenta_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_OperacionesPosiblesRegistro = new Thread(delegado_Enlaces_OperacionesPosiblesRegistro);
                        //Lanzamos el hijo
                        hilo_Enlaces_OperacionesPosiblesRegistro.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[7] = true;
                    }
                    // Slot 8 tracks the lookup keyed by embalajePrincipalDelArticulo_idEmbalaje.
                    if (g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_idEmbalaje != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_EmbalajePrincipalDelArticulo = new ThreadStart(Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_EmbalajePrincipalDelArticulo = new Thread(delegado_Enlaces_EmbalajePrincipalDelArticulo);
                        //Lanzamos el hijo
                        hilo_Enlaces_EmbalajePrincipalDelArticulo.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[8] = true;
                    }
                    // Slot 9 tracks the lookup keyed by
                    // embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.
                    if (g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Enlaces_EmbalajePrincipalRelacionalDelArticulo = new ThreadStart(Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Enlaces_EmbalajePrincipalRelacionalDelArticulo = new Thread(delegado_Enlaces_EmbalajePrincipalRelacionalDelArticulo);
                        //Lanzamos el hijo
                        hilo_Enlaces_EmbalajePrincipalRelacionalDelArticulo.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[9] = true;
                    }

                    // Siempre habrá que obtener las tarifas o promociones
                    //Definimos el hilo para balancear la carga de datos
                    ThreadStart delegado_TarifasPromociones = new ThreadStart(Obtener_TarifasPromociones_Modelo_Obtener);
                    //Lo metemos en el hilo
                    Thread hilo_TarifasPromociones = new Thread(delegado_TarifasPromociones);
                    //Lanzamos el hijo
                    hilo_TarifasPromociones.Start();

                    // Siempre habrá que obtener si está en promoción
                    //Definimos el hilo para balancear la carga de datos
                    ThreadStart delegado_EnPromocion = new ThreadStart(Obtener_EnPromocion_Modelo_Obtener);
                    //Lo metemos en el hilo
                    Thread hilo_EnPromocion = new Thread(delegado_EnPromocion);
                    //Lanzamos el hijo
                    hilo_EnPromocion.Start();

                    //Definimos el hilo para balancear la carga de datos
                    ThreadStart delegado_Trazabilidad = new ThreadStart(Obtener_Trazabilidad_Modelo_Obtener);
                    //Lo metemos en el hilo
                    Thread hilo_Trazabilidad = new Thread(delegado_Trazabilidad);
                    //Lanzamos el hijo
                    hilo_Trazabilidad.Start();

                    // The location lookup uses slot 13. Slots 10 to 12 are not marked here because
                    // they belong to the three lookups above that always run, so their worker
                    // methods are the only place those slots become true.
                    if (g_dnm_Modelo_Obtener.idUbicacion != null)
                    {
                        //Definimos el hilo para balancear la carga de datos
                        ThreadStart delegado_Ubicacion = new ThreadStart(Obtener_Ubicacion_Modelo_Obtener);
                        //Lo metemos en el hilo
                        Thread hilo_Ubicacion = new Thread(delegado_Ubicacion);
                        //Lanzamos el hijo
                        hilo_Ubicacion.Start();
                    }
                    else
                    {
                        //Marcamos este hilo como finalizado
                        g_bol_Hilos_Terminados_Obtener[13] = true;
                    }

                    //Esperamos a que se hayan cargado todos los datos
                    bool dtos_Cargados = false;
                    // Busy-wait until every slot in g_bol_Hilos_Terminados_Obtener is true. Each
                    // slot turns true either because its lookup was skipped in the branches above
                    // or because the worker method for it sets it, so a worker that never sets its
                    // slot leaves this loop spinning forever. The method has no timeout.
                    while (!dtos_Cargados)
                    {
                        // Start each pass assuming everything is loaded, so the pass only has to
                        // find one unfinished slot to disprove it.
                        dtos_Cargados = true;
                        // Any single false slot stops the scan, and the whole array is checked
                        // again on the next pass. With 14 slots, one pass costs at most 14 reads.
                        foreach (bool hilo_Terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!hilo_Terminado)
                            {
                                dtos_Cargados = false;
                                break;
                            }
                        }
                        // The 10 ms pause keeps the wait from occupying a whole core, at the cost
                        // of up to about 10 ms of extra latency after the last worker finishes.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped as Control_Errores are rethrown unchanged so they are not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this class and method name as its location,
                // keeping the original as the inner exception.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener", true);
            }
            finally
            {
                //Cerramos la conexion
                Entidades.Database.Connection.Close();
                //Disponemos la entidad
                Entidades.Dispose();
            }
            // The result lives in the shared field g_dnm_Modelo_Obtener, which the worker threads
            // also write into. Two overlapping calls on the same instance would therefore share
            // that field and the flag array.
            return g_dnm_Modelo_Obtener;
        }

        #endregion
    }
}
