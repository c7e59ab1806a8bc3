/*
 * Loads the first non-deleted entry line whose parent line id matches the given id, then fills in
 * its related records in parallel before returning it. A raw SQL query maps its columns by alias
 * onto the internal line model, which is kept in a class field so the parameterless loader methods
 * run on separate threads can reach it. Each of eleven nullable foreign keys owns one slot in a
 * shared array of finished flags. A key that holds a value gets a thread started on its loader,
 * while a null key has its slot marked finished at once. The calling thread then polls the array
 * until every slot reads true, and the context is closed and disposed on every exit path.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Linq;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        ////////////////////////////////////////////////////////////
        //Metodos Publicos


        #region Obtener_> Obtiene desde un Id su registro correspondiente si existe

        public INTERNO_COM_EntradasMercanciaLineas_Modelo Obtener_ArticuloEnPromocion(long _lng_id)
        {
            // Declared outside the try so the finally block can close and dispose the same context
            // that ran the query.
            Selsaro_Entities lin_Contexto = null;
            try
            {
                // A new context per call, so its connection belongs to this method alone and is
                // released in the finally block.
                lin_Contexto = new Selsaro_Entities();
                lin_Contexto.Configuration.LazyLoadingEnabled = true;

                // Each column is aliased to the matching property name of the internal model,
                // because SqlQuery fills the result objects by column name. The filter keeps only
                // rows that are not soft-deleted (fechaBorrado null) and whose parent line id
                // equals the argument. The method therefore returns a child line of the given
                // line, not the line with that id.
                string _lin_sql = " " +
                                  "SELECT " +
                                      "id=COM_EntradasMercanciaLineas.id," +
                                      "idEntradaMercanciaCabecera=COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera," +
                                      "idPedidoCompraLinea=COM_EntradasMercanciaLineas.idPedidoCompraLinea," +
                                      "idTipoCompraVenta=COM_EntradasMercanciaLineas.idTipoCompraVenta," +
                                      "idEntradaMercanciaLinea_PromocionesTarifasAsociadas=COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas," +
                                      "idProveedorCodigoArticuloProveedor=COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor," +
                                      "idArticulo=COM_EntradasMercanciaLineas.idArticulo," +
                                      "idAlmacen=COM_EntradasMercanciaLineas.idAlmacen," +
                                      "idUbicacion=COM_EntradasMercanciaLineas.idUbicacion," +
                                      "idEmbalaje=COM_EntradasMercanciaLineas.idEmbalaje," +
                                      "segundaUnidad_idEmbalaje=COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje," +
                                      "idImpuestoTipo=COM_EntradasMercanciaLineas.idImpuestoTipo," +
                                      "idEntradaMercanciaLinea_Padre=COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre," +
                                      "embalajePrincipalDelArticulo_idEmbalaje=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje," +
                                      "embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje," +
                                      "idNomenclaturaPrecio=COM_EntradasMercanciaLineas.idNomenclaturaPrecio," +
                                      "numeroLinea=COM_EntradasMercanciaLineas.numeroLinea," +
                                      "cantidad=COM_EntradasMercanciaLineas.cantidad," +
                                      "relacion=COM_EntradasMercanciaLineas.relacion," +
                                      "operacion=COM_EntradasMercanciaLineas.operacion," +
                                      "segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                                      "segundaUnidad_relacion=COM_EntradasMercanciaLineas.segundaUnidad_relacion," +
                                      "segundaUnidad_cantidad=COM_EntradasMercanciaLineas.segundaUnidad_cantidad," +
                                      "precio=COM_EntradasMercanciaLineas.precio," +
                                      "numeroRedondeo=COM_EntradasMercanciaLineas.numeroRedondeo," +
                                      "descuentoGeneral=COM_EntradasMercanciaLineas.descuentoGeneral," +
                                      "importe=COM_EntradasMercanciaLineas.importe," +
                                      "embalajePrincipalDelArticulo_relacion=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_relacion," +
                                      "embalajePrincipalDelArticulo_operacion=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion," +
                                      "embalajePrincipalDelArticulo_precio=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_precio," +
                                      "embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad," +
                                      "embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion," +
                                      "fechaBorrado=COM_EntradasMercanciaLineas.fechaBorrado " +
                                  "FROM " +
                                      "COM_EntradasMercanciaLineas " +
                                  "WHERE " +
                                      " COM_EntradasMercanciaLineas.fechaBorrado IS null AND" +
                                      " ( NOT COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre IS NULL )" +
                                      " AND COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre=@idEntradaMercanciaLinea_Padre " +

                                  "";

                // The id is passed as a SQL parameter rather than concatenated into the text, so
                // the query text stays fixed whatever value arrives.
                object[] _lin_parametros = new object[] {
					new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre",_lng_id)
				};
                // FirstOrDefault materialises at most one row before the context is disposed. With
                // no match the field becomes null, no thread is started and null is returned. With
                // several matching children only one is kept, and the query has no ORDER BY to
                // decide which.
                g_dnm_Modelo_ArticuloEnPromocion = lin_Contexto.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Modelo>(_lin_sql, _lin_parametros).FirstOrDefault<INTERNO_COM_EntradasMercanciaLineas_Modelo>();

                // Related records are loaded only when a line was found; otherwise the flags and
                // threads are left untouched.
                if (g_dnm_Modelo_ArticuloEnPromocion != null)
                {
                    //Ponemos todos los hilos como no terminados
                    for (int i = 0; i < g_int_TotalHilos_Obtener_ArticuloEnPromocion; i++)
                    {
                        // Flags must be cleared before any thread starts, or flags left true by an
                        // earlier call would let the wait loop below exit before the new loads
                        // finish.
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[i] = false;
                    }

                    // Slot 0 is the supplier article code. Slots run 1 article, 2 warehouse, 3
                    // packaging, 4 second-unit packaging, 5 price nomenclature, 6 tax type, 7
                    // purchase/sale type, 8 article main packaging, 9 its second-unit packaging
                    // and 10 location.
                    if (g_dnm_Modelo_ArticuloEnPromocion.idProveedorCodigoArticuloProveedor != null)
                    {
                      
                        // When a thread is started this method never sets its slot, so the wait
                        // can only end if the started loader marks slot 0 finished itself.
                        var thdProveedoresCodigoArticuloProveedor = new ThreadStart(Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_ArticuloEnPromocion);
                        var trdProveedoresCodigoArticuloProveedor = new Thread(thdProveedoresCodigoArticuloProveedor);
                        trdProveedoresCodigoArticuloProveedor.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[0] = true;
                    }

                    // Same pattern for slot 1: start a loader when the key has a value, otherwise
                    // mark the slot finished here so the wait does not block on it.
                    if (g_dnm_Modelo_ArticuloEnPromocion.idArticulo != null)
                    {

                        var thdArticulo = new ThreadStart(Obtener_Articulo_Modelo_Obtener_ArticuloEnPromocion);
                        var trdArticulo = new Thread(thdArticulo);
                        trdArticulo.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[1] = true;
                    }

                    if (g_dnm_Modelo_ArticuloEnPromocion.idAlmacen != null)
                    {

                        var thdAlmacen = new ThreadStart(Obtener_Almacen_Modelo_Obtener_ArticuloEnPromocion);
                        var trdAlmacen = new Thread(thdAlmacen);
                        trdAlmacen.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[2] = true;
                    }

                    // Slot 3 follows the line's own packaging key; slot 8 further down follows the
                    // article's main packaging key, a separate column.
                    if (g_dnm_Modelo_ArticuloEnPromocion.idEmbalaje != null)
                    {
                        var thdEmbalajePrincipal = new ThreadStart(Obtener_EmbalajePrincipal_Modelo_Obtener_ArticuloEnPromocion);
                        var trdEmbalajePrincipal = new Thread(thdEmbalajePrincipal);
                        trdEmbalajePrincipal.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[3] = true;
                    }

                    // Slot 4 covers the second-unit packaging of the line; slot 9 covers the
                    // second unit of the article's main packaging.
                    if (g_dnm_Modelo_ArticuloEnPromocion.segundaUnidad_idEmbalaje != null)
                    {
                        var thdSegundaUnidad_EmbalajeRelacional = new ThreadStart(Obtener_EmbalajeRelacional_Modelo_Obtener_ArticuloEnPromocion);
                        var trdSegundaUnidad_EmbalajeRelacional = new Thread(thdSegundaUnidad_EmbalajeRelacional);
                        trdSegundaUnidad_EmbalajeRelacional.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[4] = true;
                    }

                    if (g_dnm_Modelo_ArticuloEnPromocion.idNomenclaturaPrecio != null)
                    {
                        var thdNomenclaturaPrecio = new ThreadStart(Obtener_NomenclaturaPrecio_Modelo_Obtener_ArticuloEnPromocion);
                        var trdNomenclaturaPrecio = new Thread(thdNomenclaturaPrecio);
                        trdNomenclaturaPrecio.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[5] = true;
                    }

                    if (g_dnm_Modelo_ArticuloEnPromocion.idImpuestoTipo != null)
                    {
                        var thdImpuestosTipo = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Obtener_ArticuloEnPromocion);
                        var trdImpuestosTipo = new Thread(thdImpuestosTipo);
                        trdImpuestosTipo.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[6] = true;
                    }

                    if (g_dnm_Modelo_ArticuloEnPromocion.idTipoCompraVenta != null)
                    {
                        var thdTipoCompraVenta = new ThreadStart(Obtener_TipoCompraVenta_Modelo_Obtener_ArticuloEnPromocion);
                        var trdTipoCompraVenta = new Thread(thdTipoCompraVenta);
                        trdTipoCompraVenta.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[7] = true;
                    }

                   
                    // The loader name is spelled as declared elsewhere in the class and must stay
                    // as written for the delegate to bind.
                    if (g_dnm_Modelo_ArticuloEnPromocion.embalajePrincipalDelArticulo_idEmbalaje != null)
                    {
                        var thdEmbalajePrincipalDelArticulo = new ThreadStart(Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_ArticuloEnPromocion);
                        var trdEmbalajePrincipalDelArticulo = new Thread(thdEmbalajePrincipalDelArticulo);
                        trdEmbalajePrincipalDelArticulo.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[8] = true;
                    }

                    if (g_dnm_Modelo_ArticuloEnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null)
                    {
                        var thdEmbalajePRelacionalDelArticulo = new ThreadStart(Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_ArticuloEnPromocion);
                        var trdEmbalajePRelacionalDelArticulo = new Thread(thdEmbalajePRelacionalDelArticulo);
                        trdEmbalajePRelacionalDelArticulo.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[9] = true;
                    }

                    // Last of the eleven slots; every branch above must have either started a
                    // thread or set its slot, or the wait loop below would never end.
                    if (g_dnm_Modelo_ArticuloEnPromocion.idUbicacion != null)
                    {
                        var thdUbicacion = new ThreadStart(Obtener_Ubicacion_Modelo_Obtener_ArticuloEnPromocion);
                        var trdUbicacion = new Thread(thdUbicacion);
                        trdUbicacion.Start(); //Este metodo cargara todos los campos
                    }
                    else
                    {
                        //Ponemos el hilo en terminado
                        g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[10] = true;
                    }

                    //Comprobamos que los hilos han terminado
                    bool bol_TodosTerminados = false;
                    // Busy-wait on the calling thread. The threads are not joined; completion is
                    // judged only from the flag array.
                    while (bol_TodosTerminados == false)
                    {
                        // Each pass assumes all slots are done and clears the assumption at the
                        // first false flag. For example, if every key is null, the first pass
                        // finds all eleven slots true, sleeps once for 10 ms and exits.
                        bol_TodosTerminados = true;
                        // This loop checks every element of the array, while the reset loop above
                        // clears only the first g_int_TotalHilos_Obtener_ArticuloEnPromocion
                        // entries.
                        foreach (bool p_TerminadoBoolena in g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion)
                        {
                            if (p_TerminadoBoolena == false)
                            {
                                bol_TodosTerminados = false;
                                break;
                            }
                        }
                        // The sleep keeps the polling from spinning a core while the loaders run.
                        // It also runs after the final successful pass, adding up to 10 ms to each
                        // call.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already of the application error type are rethrown unchanged, so they are
                // not wrapped a second time by the handler below.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with the class and method path so the origin
                // travels with the error.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_ArticuloEnPromocion", true);
            }
            finally
            {
                // Runs on success and on failure. The returned model was already materialised, so
                // disposing the context here does not affect it.
                lin_Contexto.Database.Connection.Close();
                lin_Contexto.Dispose();
            }
            // Returns the shared field rather than a local, so the value seen is whatever the
            // field holds once the wait ends.
            return g_dnm_Modelo_ArticuloEnPromocion;
        }

        #endregion
    }


   
}
