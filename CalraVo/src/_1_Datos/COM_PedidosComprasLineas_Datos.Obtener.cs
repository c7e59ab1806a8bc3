/*
- Clase persistente Pedido Compra lineas agrupados por codigo en la cabezera-
*/

using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using BrireRio;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Threading;

using CalraVo._0_Modelos;
using CalraVo._1_Datos;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : ABS_Datos
    {
		
		/// <summary>
		/// Loads one order line by id into the shared field g_dnm_Modelo_Obtener, fills its related
		/// data through parallel lookup threads, and blocks until all of them report done. It
		/// returns null when no live row matches.
		/// </summary>
		public override dynamic Obtener(long _lng_id)
		{  Selsaro_Entities modelo = null;
		   // Exceptions of type Control_Errores are rethrown unchanged, and any other exception is
		   // wrapped with this method's location. The finally block closes and disposes the
		   // context either way.
		   try
		   {
				// A new context is created on each call and disposed in finally, so nothing from
				// it is kept between calls.
				modelo = new Selsaro_Entities();
                // Turns off lazy loading for this context, so reading related members doesn't
                // trigger extra queries on it later.
                modelo.Configuration.LazyLoadingEnabled = false;

                // Each column is aliased to its own name so that SqlQuery can map it by name onto
                // the matching property of the model type. The fechaBorrado IS null filter hides
                // soft-deleted lines, so an id whose line has a deletion date yields no row.
                string stt = @" SELECT id=COM_PedidosComprasLineas.id,idPedidoCompraCabecera=COM_PedidosComprasLineas.idPedidoCompraCabecera,idTipoCompraVenta=COM_PedidosComprasLineas.idTipoCompraVenta,idProveedorCodigoArticuloProveedor=COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor,idArticulo=COM_PedidosComprasLineas.idArticulo,idAlmacen=COM_PedidosComprasLineas.idAlmacen,idUbicacion=COM_PedidosComprasLineas.idUbicacion,idEmbalaje=COM_PedidosComprasLineas.idEmbalaje,segundaUnidad_idEmbalaje=COM_PedidosComprasLineas.segundaUnidad_idEmbalaje,idImpuestoTipo=COM_PedidosComprasLineas.idImpuestoTipo,idPedidoCompraLinea_Padre=COM_PedidosComprasLineas.idPedidoCompraLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,idNomenclaturaPrecio=COM_PedidosComprasLineas.idNomenclaturaPrecio,numeroLinea=COM_PedidosComprasLineas.numeroLinea,cantidad=COM_PedidosComprasLineas.cantidad,relacion=COM_PedidosComprasLineas.relacion,operacion=COM_PedidosComprasLineas.operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion=COM_PedidosComprasLineas.segundaUnidad_relacion,segundaUnidad_cantidad=COM_PedidosComprasLineas.segundaUnidad_cantidad,precio=COM_PedidosComprasLineas.precio,numeroRedondeo=COM_PedidosComprasLineas.numeroRedondeo,descuentoGeneral=COM_PedidosComprasLineas.descuentoGeneral,importe=COM_PedidosComprasLineas.importe,embalajePrincipalDelArticulo_relacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion,fechaBorrado=COM_PedidosComprasLineas.fechaBorrado FROM COM_PedidosComprasLineas WHERE  COM_PedidosComprasLineas.fechaBorrado IS null AND COM_PedidosComprasLineas.id=@id ";

                // The id goes in as a SQL parameter rather than being concatenated into the query
                // text.
                object[] prm = new object[] { new SqlParameter("@id", _lng_id) };

                // FirstOrDefault gives null when no row matches. The result is stored in a field
                // rather than a local because the lookup threads started below read it.
                g_dnm_Modelo_Obtener = modelo.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Modelo>(stt, prm).FirstOrDefault();

                // When nothing was found, the thread flags are left untouched and null is returned
                // at once. Otherwise every flag below g_int_TotalHilos_Obtener is reset to false
                // first. Each optional lookup then either starts a thread or, when its id is null,
                // marks its own slot (0 to 9, then 12) as done. The two promotion lookups always
                // start and set no flag here.
                if (g_dnm_Modelo_Obtener != null)
                {  for (int x = 0; x < g_int_TotalHilos_Obtener; x++) { g_bol_Hilos_Terminados_Obtener[x] = false; } //Inicializamos los estados de los hilos


                    /* idProveedorCodigoArticuloProveedor */
                    if (g_dnm_Modelo_Obtener.idProveedorCodigoArticuloProveedor != null) { ThreadStart dt2 = new ThreadStart(Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[0] = true; }

                    /* idArticulo */
                    if (g_dnm_Modelo_Obtener.idArticulo != null) { ThreadStart dt2 = new ThreadStart(Obtener_Articulo_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[1] = true; }

                    /* idAlmacen */
                    if (g_dnm_Modelo_Obtener.idAlmacen != null) { ThreadStart dt2 = new ThreadStart(Obtener_Almacen_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[2] = true; }

                    /* idEmbalaje */
                    if (g_dnm_Modelo_Obtener.idEmbalaje != null) { ThreadStart dt2 = new ThreadStart(Obtener_EmbalajePrincipal_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[3] = true; }

                    /* segundaUnidad_idEmbalaje */
                    if (g_dnm_Modelo_Obtener.segundaUnidad_idEmbalaje != null) { ThreadStart dt2 = new ThreadStart(Obtener_EmbalajeRelacional_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[4] = true; }

                    /* idNomenclaturaPrecio */
                    if (g_dnm_Modelo_Obtener.idNomenclaturaPrecio != null) { ThreadStart dt2 = new ThreadStart(Obtener_NomenclaturaPrecio_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[5] = true; }

                    /* idImpuestoTipo */
                    if (g_dnm_Modelo_Obtener.idImpuestoTipo != null) { ThreadStart dt2 = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[6] = true; }

                    /* idTipoCompraVenta */
                    if (g_dnm_Modelo_Obtener.idTipoCompraVenta != null) { ThreadStart dt2 = new ThreadStart(Obtener_TipoCompraVenta_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[7] = true; }

                    /* embalajePrincipalDelArticulo_idEmbalaje */
                    if (g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_idEmbalaje != null) { ThreadStart dt2 = new ThreadStart(Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[8] = true; }

                    /* embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje */
                    if (g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null) { ThreadStart dt2 = new ThreadStart(Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[9] = true; }

                    //Tarifa de promoción .-
                    ThreadStart dt3 = new ThreadStart(Obtener_TarifaPromocion_Modelo_Obtener); Thread ft3 = new Thread(dt3); ft3.Start();

                    //Si el artículo está en promoción .-
                    ThreadStart dt4 = new ThreadStart(Obtener_EnPromocion_Modelo_Obtener); Thread ft4 = new Thread(dt4); ft4.Start();

                    /* idUbicacion */
                    if (g_dnm_Modelo_Obtener.idUbicacion != null) { ThreadStart dt2 = new ThreadStart(Obtener_Ubicacion_Modelo_Obtener); Thread ft2 = new Thread(dt2); ft2.Start(); }
                    else { g_bol_Hilos_Terminados_Obtener[12] = true; }


                    //Esperamos la finalización de todos los hilos .-
                    bool fin = false;

                    // The loop ends only once every entry of g_bol_Hilos_Terminados_Obtener is
                    // true. This method sets true only for skipped lookups, so each started
                    // lookup, slots 10 and 11 included, has to set its own slot before the wait
                    // can finish.
                    while (!fin)
                    {  fin = true;

                        // Scans the flags in order and stops at the first false one. For example,
                        // with slots 1 and 5 still false, the scan breaks at slot 1 and another
                        // round follows after the sleep.
                        foreach(bool bol in g_bol_Hilos_Terminados_Obtener)
                        {  if(bol == false)
                            {  fin = false;
                                // Leaving early keeps fin false, which is enough to force another
                                // pass; the remaining flags are checked again on the next round.
                                break;
                            }
                        }

                        // Waits 10 ms between scans so polling doesn't spin the processor. The
                        // sleep also runs once after the final scan finds all flags set, so a load
                        // with every lookup skipped still costs at least 10 ms.
                        Thread.Sleep(10);
                    }
                }
		   }
		   catch(Selsaro_Aplicacion.General.Control_Errores)
		   {   	throw;
		   }
		   catch(Exception ex)
		   {	throw new Selsaro_Aplicacion.General.Control_Errores("",ex,"COM_PedidosComprasLineas_Datos/Obtener",true);
		   }
		   finally
		   {	modelo.Database.Connection.Close();
				// Dispose follows the explicit Close, so the context is released even when the
				// query or a thread start threw.
				modelo.Dispose();
		   }
		   // Returns the shared field, which holds the row with its lookups filled in, or null
		   // when no live row matched.
		   return g_dnm_Modelo_Obtener;
		}
    }
}
