/*
 * Loads one offer-request line by id with a raw SQL query and then fills in its related data on
 * parallel threads. The query result is stored in the shared field g_dnm_Modelo_Obtener, which the
 * worker methods read, since none of them takes an argument. Each lookup owns one slot in
 * g_bol_Hilos_Terminados_Obtener, and the method polls that array until every slot reads true.
 * Only then does it dispose the context and return the model, or null when no row matches.
 */
using System;
using System.Linq;
using System.Threading;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Data.Entity;
using System.Data.SqlClient;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    //########################################################################
    public partial class COM_SolicitudesOfertaLineas_Datos : ABS_Datos
    {
        //########################################################################
        //OBTENER
        public override dynamic Obtener(long _lng_id)
        {
            // Declared outside the try so that the finally block can close and dispose the context
            // whatever path the method takes.
            Selsaro_Entities cln_ee = null;

            try
            {
                cln_ee = new Selsaro_Entities();
                // Turns off lazy loading on this context, so nothing is fetched through it on
                // demand; the context is disposed before the method returns.
                cln_ee.Configuration.LazyLoadingEnabled = false;

                // The statement is built by concatenation, and every fragment starts with a space
                // so the keywords and columns stay separated.
                string str_SQL = "";
                str_SQL += " SELECT";

                // Each column is aliased to the exact property name of
                // INTERNO_COM_SolicitudesOfertaLineas_Modelo, because Database.SqlQuery maps
                // result columns to properties by name.
                str_SQL += " id=COM_SolicitudesOfertaLineas.id,";
                str_SQL += " idSolicitudOfertaCabecera=COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera,";
                str_SQL += " idProveedorCodigoArticuloProveedor=COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor,";
                str_SQL += " idArticulo=COM_SolicitudesOfertaLineas.idArticulo,";
                str_SQL += " idAlmacen=COM_SolicitudesOfertaLineas.idAlmacen,";
                str_SQL += " idUbicacion=COM_SolicitudesOfertaLineas.idUbicacion,";
                str_SQL += " idEmbalaje=COM_SolicitudesOfertaLineas.idEmbalaje,";
                str_SQL += " segundaUnidad_idEmbalaje=COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje,";
                str_SQL += " idImpuestoTipo=COM_SolicitudesOfertaLineas.idImpuestoTipo,";
                // The parent line id is read as a plain value here; no thread below loads the
                // parent line.
                str_SQL += " idSolicitudOfertaLinea_Padre=COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre,";
                str_SQL += " embalajePrincipalDelArticulo_idEmbalaje=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_idEmbalaje,";
                str_SQL += " embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,";
                str_SQL += " idNomenclaturaPrecio=COM_SolicitudesOfertaLineas.idNomenclaturaPrecio,";
                str_SQL += " numeroLinea=COM_SolicitudesOfertaLineas.numeroLinea,";
                str_SQL += " cantidad=COM_SolicitudesOfertaLineas.cantidad,";
                str_SQL += " relacion=COM_SolicitudesOfertaLineas.relacion,";
                str_SQL += " operacion=COM_SolicitudesOfertaLineas.operacion,";
                str_SQL += " segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,";
                str_SQL += " segundaUnidad_relacion=COM_SolicitudesOfertaLineas.segundaUnidad_relacion,";
                str_SQL += " segundaUnidad_cantidad=COM_SolicitudesOfertaLineas.segundaUnidad_cantidad,";
                str_SQL += " precio=COM_SolicitudesOfertaLineas.precio,";
                str_SQL += " numeroRedondeo=COM_SolicitudesOfertaLineas.numeroRedondeo,";
                str_SQL += " descuentoGeneral=COM_SolicitudesOfertaLineas.descuentoGeneral,";
                str_SQL += " importe=COM_SolicitudesOfertaLineas.importe,";
                str_SQL += " embalajePrincipalDelArticulo_relacion=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_relacion,";
                str_SQL += " embalajePrincipalDelArticulo_operacion=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_operacion,";
                str_SQL += " embalajePrincipalDelArticulo_precio=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_precio,";
                str_SQL += " embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,";
                str_SQL += " embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion,";
                // Last column in the list, so it has no trailing comma before FROM.
                str_SQL += " fechaBorrado=COM_SolicitudesOfertaLineas.fechaBorrado";

                str_SQL += " FROM COM_SolicitudesOfertaLineas";

                str_SQL += " WHERE";
                str_SQL += " ";
                // Rows with a deletion date are excluded, so asking for a soft-deleted id gives
                // the same null result as an id that does not exist.
                str_SQL += " COM_SolicitudesOfertaLineas.fechaBorrado IS null";
                str_SQL += " AND";
                // The id is passed as the @id parameter rather than written into the SQL text.
                str_SQL += " COM_SolicitudesOfertaLineas.id = @id";

                // The parameter array is passed to SqlQuery together with the statement text.
                object[] obj_Parametros = { new SqlParameter("@id", _lng_id) };

                //INICIALIZO LA VARIABLE DEL MODELO A OBTENER
                g_dnm_Modelo_Obtener = cln_ee.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaLineas_Modelo>(str_SQL, obj_Parametros).FirstOrDefault();

                //SI EXISTE
                if (g_dnm_Modelo_Obtener != null)
                {
                    //##################
                    //VARIABLES
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++) g_bol_Hilos_Terminados_Obtener[i] = false;
                    //##################

                    //##################
                    //HILO PROVEEDOR CODIGO ARTICULO PROVEEDOR
                    if (g_dnm_Modelo_Obtener.idProveedorCodigoArticuloProveedor != null)
                    {
                        // Each lookup thread is started only when its foreign key is non-null.
                        // Otherwise the matching slot is set to true at once, so the wait loop
                        // does not wait for work that never starts.
                        ThreadStart cln_TS_Proveedores_CodigosArticulosProveedor = Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener;
                        Thread cln_hilo_Proveedores_CodigosArticulosProveedor = new Thread(cln_TS_Proveedores_CodigosArticulosProveedor);
                        // Started threads are not joined. Their completion is seen only through
                        // the flag array, and this lookup uses slot 0.
                        cln_hilo_Proveedores_CodigosArticulosProveedor.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[0] = true;
                    //HILO ARTICULO
                    if (g_dnm_Modelo_Obtener.idArticulo != null)
                    {
                        ThreadStart cln_TS_Articulo = Obtener_Articulo_Modelo_Obtener;
                        Thread cln_hilo_Articulo = new Thread(cln_TS_Articulo);
                        // Article lookup, slot 1.
                        cln_hilo_Articulo.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[1] = true;
                    //HILO ALMACEN
                    if (g_dnm_Modelo_Obtener.idAlmacen != null)
                    {
                        ThreadStart cln_TS_Almacen = Obtener_Almacen_Modelo_Obtener;
                        Thread cln_hilo_Almacen = new Thread(cln_TS_Almacen);
                        // Warehouse lookup, slot 2.
                        cln_hilo_Almacen.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[2] = true;
                    //HILO EMBALAJE PRINCIPAL
                    if (g_dnm_Modelo_Obtener.idEmbalaje != null)
                    {
                        ThreadStart cln_TS_EmbalajePrincipal = Obtener_EmbalajePrincipal_Modelo_Obtener;
                        Thread cln_hilo_EmbalajePrincipal = new Thread(cln_TS_EmbalajePrincipal);
                        // Main packaging of the line, slot 3.
                        cln_hilo_EmbalajePrincipal.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[3] = true;
                    //HILO EMBALAJE RELACIONAL
                    if (g_dnm_Modelo_Obtener.segundaUnidad_idEmbalaje != null)
                    {
                        ThreadStart cln_TS_EmbalajeRelacional = Obtener_EmbalajeRelacional_Modelo_Obtener;
                        Thread cln_hilo_EmbalajeRelacional = new Thread(cln_TS_EmbalajeRelacional);
                        // Second-unit packaging of the line, slot 4.
                        cln_hilo_EmbalajeRelacional.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[4] = true;
                    //HILO NOMENCLATURAPRECIO
                    if (g_dnm_Modelo_Obtener.idNomenclaturaPrecio != null)
                    {
                        ThreadStart cln_TS_NomenclaturaPrecio = Obtener_NomenclaturaPrecio_Modelo_Obtener;
                        Thread cln_hilo_NomenclaturaPrecio = new Thread(cln_TS_NomenclaturaPrecio);
                        // Price nomenclature lookup, slot 5.
                        cln_hilo_NomenclaturaPrecio.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[5] = true;
                    //HILO IMPUESTO TIPO
                    if (g_dnm_Modelo_Obtener.idImpuestoTipo != null)
                    {
                        ThreadStart cln_TS_ImpuestosTipo = Obtener_ImpuestosTipo_Modelo_Obtener;
                        Thread cln_hilo_ImpuestosTipo = new Thread(cln_TS_ImpuestosTipo);
                        // Tax type lookup, slot 6.
                        cln_hilo_ImpuestosTipo.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[6] = true;
                    //HILO EMBALAJE PRINCIPAL DEL ARTICULO
                    if (g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_idEmbalaje != null)
                    {
                        ThreadStart cln_TS_EmabalajePrincipalDelArticulo = Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener;
                        Thread cln_hilo_EmabalajePrincipalDelArticulo = new Thread(cln_TS_EmabalajePrincipalDelArticulo);
                        // The article's own main packaging, slot 7, is kept apart from the line's
                        // packaging in slot 3.
                        cln_hilo_EmabalajePrincipalDelArticulo.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[7] = true;
                    //HILO EMBALAJE RELACIONAL DEL ARTICULO
                    if (g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null)
                    {
                        ThreadStart cln_TS_EmbalajePRelacionalDelArticulo = Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener;
                        Thread cln_hilo_EmbalajePRelacionalDelArticulo = new Thread(cln_TS_EmbalajePRelacionalDelArticulo);
                        // The article's second-unit packaging, slot 8.
                        cln_hilo_EmbalajePRelacionalDelArticulo.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[8] = true;
                    //HILO TARIFA - PROMOCION
                    ThreadStart cln_TS_TarifasPromociones = Obtener_TarifasPromociones_Modelo_Obtener;
                    // This thread and the next one have no null check and always start. No else
                    // branch here sets slots 9 or 10, so the wait loop ends only once those slots
                    // read true.
                    Thread cln_hilo_TarifasPromociones = new Thread(cln_TS_TarifasPromociones);
                    cln_hilo_TarifasPromociones.Start();
                    //HILO EN PROMOCION
                    ThreadStart cln_TS_EnPromocion = Obtener_EnPromocion_Modelo_Obtener;
                    Thread cln_hilo_EnPromocion = new Thread(cln_TS_EnPromocion);
                    // Second unconditional thread; with the one above, at least two and at most
                    // twelve threads run per found row.
                    cln_hilo_EnPromocion.Start();
                    //HILO UBICACION
                    if (g_dnm_Modelo_Obtener.idUbicacion != null)
                    {
                        ThreadStart cln_TS_Ubicacion = Obtener_Ubicacion_Modelo_Obtener;
                        Thread cln_hilo_Ubicacion = new Thread(cln_TS_Ubicacion);
                        // Location lookup uses slot 11, out of order with the code above it.
                        cln_hilo_Ubicacion.Start();
                    }
                    else g_bol_Hilos_Terminados_Obtener[11] = true;
                    //##################

                    //##################
                    //ESPERAR A QUE TODOS LOS HILOS TERMINEN

                    //MIENTRAS QUE NO TERMINEN LOS HILOS
                    bool bol_HilosTerminados = false;
                    // Busy-wait on the shared flags instead of joining the threads. Each pass
                    // assumes all slots are done, then stops checking at the first false one.
                    while (bol_HilosTerminados != true)
                    {
                        //BUCA LOS HILOS TERMINADOS
                        bol_HilosTerminados = true;
                        // The loop walks the whole flag array, so every slot, including any beyond
                        // the eleven indices named here, must be true.
                        foreach (bool bol_Hilos_Terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (bol_Hilos_Terminado == false)
                            {
                                bol_HilosTerminados = false;
                                // One unfinished slot is enough to keep waiting, so the rest need
                                // not be checked on this pass.
                                break;
                            }
                        }
                        // Sleeps 10 ms on every pass, including the last one. For example, if the
                        // slowest thread finishes after 35 ms, the loop sees this on its fourth or
                        // fifth check, so the method returns about 40 to 50 ms after the threads
                        // start.
                        Thread.Sleep(10);
                    }
                    //##################
                }
            }
            catch (Control_Errores ex)
            {
                // An error that is already a Control_Errores is rethrown unchanged, so it is not
                // wrapped a second time by the handler below.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's location string and the
                // original exception as the inner one.
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener", true);
            }
            finally
            {
                //CONEXION CLN_EE
                cln_ee.Database.Connection.Close();
                // Runs on success and on failure alike, so the connection is closed and the
                // context released before the result or the error leaves the method.
                cln_ee.Dispose();
            }

            // Returns the shared field after all lookup threads have reported done. It is null
            // when the query found no live row, and in that case no threads were started.
            return g_dnm_Modelo_Obtener;
        }
        //########################################################################
    }
}
