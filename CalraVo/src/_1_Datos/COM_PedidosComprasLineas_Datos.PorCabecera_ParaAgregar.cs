/*
 * Loads the non-deleted lines of one purchase order header and attaches to each line its related
 * lookup records, including packagings, supplier article codes, articles, warehouses, price
 * nomenclatures, tax types, purchase/sale types, tariff promotions and a promotion line. The lines
 * query runs first and its result is stored in a class field, which the worker threads then read.
 * Each lookup runs on its own thread, and most call a method found by reflection in a separately
 * loaded library. The threads share a flag array with the caller, and each one sets its own slot
 * when it finishes. The caller polls that array until every slot is true, then matches the lookup
 * results to each line by id.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns the same list object that is stored in
        /// g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera, after its related properties
        /// have been filled in. Because the result lives in instance fields shared with the worker
        /// threads, two overlapping calls on the same instance would write over each other's lists
        /// and flags.
        /// </summary>
        public List<INTERNO_COM_PedidosComprasLineas_Modelo> Obtener_PedidoCompraLinea_PorCabecera_ParaAgregarA_EntradasMercancia(long _lng_idPedidoCompraCabecera)
        {
            // Declared outside the try block so that the finally block can close and dispose the
            // context.
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Each column is aliased to its own name so that Database.SqlQuery can map it to
                // the property of the same name on INTERNO_COM_PedidosComprasLineas_Modelo. Rows
                // with a fechaBorrado value are left out, so only lines that are not soft-deleted
                // are returned.
                String l_var_Sql = ""
                                + " SELECT id=COM_PedidosComprasLineas.id"
                                + ",idPedidoCompraCabecera=COM_PedidosComprasLineas.idPedidoCompraCabecera"
                                + ",idTipoCompraVenta=COM_PedidosComprasLineas.idTipoCompraVenta"
                                + ",idProveedorCodigoArticuloProveedor=COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor"
                                + ",idArticulo=COM_PedidosComprasLineas.idArticulo"
                                + ",idAlmacen=COM_PedidosComprasLineas.idAlmacen"
                                + ",idUbicacion=COM_PedidosComprasLineas.idUbicacion"
                                + ",idEmbalaje=COM_PedidosComprasLineas.idEmbalaje"
                                + ",segundaUnidad_idEmbalaje=COM_PedidosComprasLineas.segundaUnidad_idEmbalaje"
                                + ",idImpuestoTipo=COM_PedidosComprasLineas.idImpuestoTipo"
                                + ",idPedidoCompraLinea_Padre=COM_PedidosComprasLineas.idPedidoCompraLinea_Padre"
                                + ",embalajePrincipalDelArticulo_idEmbalaje=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje"
                                + ",embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje"
                                + ",idNomenclaturaPrecio=COM_PedidosComprasLineas.idNomenclaturaPrecio"
                                + ",numeroLinea=COM_PedidosComprasLineas.numeroLinea"
                                + ",cantidad=COM_PedidosComprasLineas.cantidad"
                                + ",relacion=COM_PedidosComprasLineas.relacion"
                                + ",operacion=COM_PedidosComprasLineas.operacion"
                                + ",segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad"
                                + ",segundaUnidad_relacion=COM_PedidosComprasLineas.segundaUnidad_relacion"
                                + ",segundaUnidad_cantidad=COM_PedidosComprasLineas.segundaUnidad_cantidad"
                                + ",precio=COM_PedidosComprasLineas.precio"
                                + ",numeroRedondeo=COM_PedidosComprasLineas.numeroRedondeo"
                                + ",descuentoGeneral=COM_PedidosComprasLineas.descuentoGeneral"
                                + ",importe=COM_PedidosComprasLineas.importe"
                                + ",embalajePrincipalDelArticulo_relacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion"
                                + ",embalajePrincipalDelArticulo_operacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion"
                                + ",embalajePrincipalDelArticulo_precio=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio"
                                + ",embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad"
                                + ",embalajePrincipalDelArticulo_segundaUnidad_relacion=COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion"
                                + " FROM COM_PedidosComprasLineas"
                                + " WHERE "
                                + " COM_PedidosComprasLineas.fechaBorrado IS null"
                                + " AND COM_PedidosComprasLineas.idPedidoCompraCabecera=@idPedidoCompraCabecera"
                                + " ";
                // The header id is sent as a SQL parameter rather than being joined into the query
                // text.
                Object[] l_par_Parametros = { new SqlParameter("@idPedidoCompraCabecera", _lng_idPedidoCompraCabecera) };
                // The list must be stored in this field before any worker starts, because the
                // workers build their id lists from it.
                g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera = l_obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Modelo>(l_var_Sql, l_par_Parametros).ToList();
                // When the header has no lines, no thread is started and the empty list is
                // returned with nothing attached.
                if (g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera != null && g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera.Count > 0)
                {
                    // Each worker sets only its own slot to true. If the slots were not reset
                    // here, flags left over from an earlier call could end the wait below before
                    // the new lookups had finished.
                    for (int li_i = 0; li_i < g_int_TotalHilos_PorCabecera; li_i++)
                    {
                        g_bol_Hilos_Terminados_PorCabecera[li_i] = false;
                    }
                    // Packaging ids are gathered from four columns, group by group, with
                    // duplicates kept. For example, line A (5, null, 5, 7) and line B (9, 3, 9,
                    // null) give the list [5, 9, 3, 5, 9, 7].
                    g_lst_Embalajes_PorCabecera = new List<Int64>();
                    g_lst_Embalajes_PorCabecera.AddRange((from m in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera select m.idEmbalaje).ToList());
                    g_lst_Embalajes_PorCabecera.AddRange((from m in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera where m.segundaUnidad_idEmbalaje.HasValue select m.segundaUnidad_idEmbalaje.Value).ToList());
                    g_lst_Embalajes_PorCabecera.AddRange((from m in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera select m.embalajePrincipalDelArticulo_idEmbalaje).ToList());
                    g_lst_Embalajes_PorCabecera.AddRange((from m in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera where m.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.HasValue select m.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value).ToList());
                    // Slot 0 belongs to the packaging worker. If no ids were collected, that slot
                    // is marked done here so the wait does not depend on a thread that was never
                    // started.
                    if (g_lst_Embalajes_PorCabecera.Count > 0)
                    {
                        ThreadStart l_var_ts_Obtener_Embalajes_Modelo_PorCabecera = new ThreadStart(Obtener_Embalajes_Modelo_Por_Cabecera);
                        Thread l_thr_Obtener_Embalajes_Modelo_PorCabecera = new Thread(l_var_ts_Obtener_Embalajes_Modelo_PorCabecera);
                        l_thr_Obtener_Embalajes_Modelo_PorCabecera.Start();
                    }else{
                        g_bol_Hilos_Terminados_PorCabecera[0] = true;
                    }
                    // The remaining eight lookups start without any condition and in no guaranteed
                    // order of completion. Each one writes only to its own result field, so they
                    // do not depend on each other.
                    ThreadStart l_ts_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_PorCabecera = new ThreadStart(Obtener_ProveedoresCodigoArticuloProveedor_Modelo_PorCabecera);
                    Thread l_thr_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_PorCabecera = new Thread(l_ts_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_PorCabecera);
                    l_thr_Obtener_ProveedoresCodigoArticuloProveedor_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_Articulo_Modelo_PorCabecera = new ThreadStart(Obtener_Articulo_Modelo_PorCabecera);
                    Thread l_thr_Obtener_Articulo_Modelo_PorCabecera = new Thread(l_ts_Obtener_Articulo_Modelo_PorCabecera);
                    l_thr_Obtener_Articulo_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_Almacen_Modelo_PorCabecera = new ThreadStart(Obtener_Almacen_Modelo_PorCabecera);
                    Thread l_thr_Obtener_Almacen_Modelo_PorCabecera = new Thread(l_ts_Obtener_Almacen_Modelo_PorCabecera);
                    l_thr_Obtener_Almacen_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_NomenclaturaPrecio_Modelo_PorCabecera = new ThreadStart(Obtener_NomenclaturaPrecio_Modelo_PorCabecera);
                    Thread l_thr_Obtener_NomenclaturaPrecio_Modelo_PorCabecera = new Thread(l_ts_Obtener_NomenclaturaPrecio_Modelo_PorCabecera);
                    l_thr_Obtener_NomenclaturaPrecio_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_ImpuestosTipo_Modelo_PorCabecera = new ThreadStart(Obtener_ImpuestosTipo_Modelo_PorCabecera);
                    Thread l_thr_Obtener_ImpuestosTipo_Modelo_PorCabecera = new Thread(l_ts_Obtener_ImpuestosTipo_Modelo_PorCabecera);
                    l_thr_Obtener_ImpuestosTipo_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_TipoCompraVenta_Modelo_PorCabecera = new ThreadStart(Obtener_TipoCompraVenta_Modelo_PorCabecera);
                    Thread l_thr_Obtener_TipoCompraVenta_Modelo_PorCabecera = new Thread(l_ts_Obtener_TipoCompraVenta_Modelo_PorCabecera);
                    l_thr_Obtener_TipoCompraVenta_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_TarifasPromocionesPedidosComprass_Modelo_PorCabecera = new ThreadStart(Obtener_TarifasPromocionesPedidosComprass_Modelo_PorCabecera);
                    Thread l_thr_Obtener_TarifasPromocionesPedidosComprass_Modelo_PorCabecera = new Thread(l_ts_Obtener_TarifasPromocionesPedidosComprass_Modelo_PorCabecera);
                    l_thr_Obtener_TarifasPromocionesPedidosComprass_Modelo_PorCabecera.Start();
                    ThreadStart l_ts_Obtener_EnPromocion_Modelo_PorCabecera = new ThreadStart(Obtener_EnPromocion_Modelo_PorCabecera);
                    Thread l_thr_Obtener_EnPromocion_Modelo_PorCabecera = new Thread(l_ts_Obtener_EnPromocion_Modelo_PorCabecera);
                    l_thr_Obtener_EnPromocion_Modelo_PorCabecera.Start();
                    //////////////////////////////////
                    ///Espero hasta la finalización///
                    //////////////////////////////////
                    Boolean l_bol_Obtenido = false;
                    // The wait has no timeout, so every started worker must set its flag even when
                    // it fails. The workers shown here do this in a finally block.
                    while (l_bol_Obtenido == false)
                    {
                        l_bol_Obtenido = true;
                        // The loop checks every element of the array, not only the first
                        // g_int_TotalHilos_PorCabecera. Any slot past that count must therefore
                        // already be true, or the wait never ends.
                        foreach (Boolean l_bol_Valor in g_bol_Hilos_Terminados_PorCabecera)
                        {
                            if (l_bol_Valor == false)
                            {
                                l_bol_Obtenido = false;
                                break;
                            }
                        }
                        // Polls every 10 ms. The sleep also runs once more after the last flag is
                        // seen.
                        Thread.Sleep(10);
                    }
                    //
                    //Se cargan los modelos necesarios en el modelo general
                    //
                    foreach (INTERNO_COM_PedidosComprasLineas_Modelo mdl_INTERNO_COM_PedidosComprasLineas_Modelo in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera)
                    {
                        //
                        //Proveedor
                        //
                        if (g_lst_MAE_Proveedores_CodigosArticuloProveedor_PorCabecera != null && g_lst_MAE_Proveedores_CodigosArticuloProveedor_PorCabecera.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idProveedorCodigoArticuloProveedor.HasValue)
                        {
                            // The supplier article code is only looked up when the line has one.
                            // FirstOrDefault leaves the property null when no returned record
                            // matches the id.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor = g_lst_MAE_Proveedores_CodigosArticuloProveedor_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idProveedorCodigoArticuloProveedor.Value).FirstOrDefault();
                        }
                        //
                        //Articulo
                        //
                        if (g_lst_MAE_Articulos_PorCabecera != null && g_lst_MAE_Articulos_PorCabecera.Count > 0)
                        {
                            // Here and in the blocks below, a lookup list that is null or empty,
                            // which can happen when its worker swallowed an error, leaves the
                            // related property as it came from the query.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Articulos = g_lst_MAE_Articulos_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idArticulo).FirstOrDefault();
                        }
                        //
                        //Embalje
                        //
                        if (g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0)
                        {
                            // The one packaging list fills four properties. MAE_Embalajes comes
                            // from idEmbalaje, MAE_Embalajes1 from the second-unit id,
                            // MAE_Embalajes2 from the article's main packaging, and MAE_Embalajes3
                            // from the main packaging's second unit.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idEmbalaje).FirstOrDefault();
                        }
                        //
                        //Embalaje2
                        //
                        if (g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.segundaUnidad_idEmbalaje.HasValue)
                        {
                            // This runs only when the line has a second-unit packaging. Otherwise
                            // MAE_Embalajes1 is left untouched.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes1 = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.segundaUnidad_idEmbalaje.Value).FirstOrDefault();
                        }
                        //
                        //embalajePrincipalDelArticulo
                        //
                        if (g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0)
                        {
                            // embalajePrincipalDelArticulo_idEmbalaje is read without a HasValue
                            // check, just like idEmbalaje above.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes2 = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje).FirstOrDefault();
                        }
                        //
                        //embalajePrincipalDelArticuloEmbalaje2
                        //
                        if (g_lst_MAE_Embalajes_PorCabecera != null && g_lst_MAE_Embalajes_PorCabecera.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.HasValue)
                        {
                            // This runs only when the main packaging has a second unit, which
                            // mirrors the check made for MAE_Embalajes1.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_Embalajes3 = g_lst_MAE_Embalajes_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value).FirstOrDefault();
                        }
                        //
                        //Almacen
                        //
                        if (g_lst_GEN_Almacenes_PorCabecera != null && g_lst_GEN_Almacenes_PorCabecera.Count > 0)
                        {
                            // Warehouse matched on idAlmacen. The idUbicacion column is selected
                            // but is not resolved to a record here.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.GEN_Almacenes = g_lst_GEN_Almacenes_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idAlmacen).FirstOrDefault();
                        }
                        //
                        //NomenclaturaPrecio
                        //
                        if (g_lst_MAE_NomenclaturasPrecios_PorCabecera != null && g_lst_MAE_NomenclaturasPrecios_PorCabecera.Count > 0)
                        {
                            // Price nomenclature matched on idNomenclaturaPrecio, with
                            // FirstOrDefault giving null when there is no match.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.MAE_NomenclaturasPrecios = g_lst_MAE_NomenclaturasPrecios_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idNomenclaturaPrecio).FirstOrDefault();
                        }
                        //
                        //ImpuestosTipo
                        //
                        if (g_lst_GEN_ImpuestosTipos_PorCabecera != null && g_lst_GEN_ImpuestosTipos_PorCabecera.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idImpuestoTipo.HasValue)
                        {
                            // The tax type is only resolved when idImpuestoTipo has a value.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.GEN_ImpuestosTipos = g_lst_GEN_ImpuestosTipos_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idImpuestoTipo.Value).FirstOrDefault();
                        }
                        //
                        //TipoCompraVenta
                        //
                        if (g_lst_GEN_TiposCompraVenta_PorCabecera != null && g_lst_GEN_TiposCompraVenta_PorCabecera.Count > 0)
                        {
                            // Purchase/sale type matched on idTipoCompraVenta, with no null check
                            // on the line's id.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_PorCabecera.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.idTipoCompraVenta).FirstOrDefault();
                        }
                        //
                        //INTERNO_TarifaPromocion_VentasCompras_Modelo
                        //
                        if (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo_PorCabecera != null && g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo_PorCabecera.Count > 0)
                        {
                            // Unlike the other lookups, this one collects all matching entries
                            // into a new list, matched on idPedidoCompraLinea against the line's
                            // own id. A line with no promotions gets an empty list rather than
                            // null.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.TarifasPromociones = g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo_PorCabecera.Where(m => m.idPedidoCompraLinea == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.id).ToList();
                        }
                        //
                        //INTERNO_COM_PedidosComprasLineas_Modelo LINEA EN PROMOCION
                        //
                        if (g_lst_INTERNO_COM_PedidosComprasLineas_Modelo != null && g_lst_INTERNO_COM_PedidosComprasLineas_Modelo.Count > 0)
                        {
                            // This reads g_lst_INTERNO_COM_PedidosComprasLineas_Modelo, the field
                            // without the PorCabecera suffix. It matches on the line's own id and
                            // keeps the first entry found.
                            mdl_INTERNO_COM_PedidosComprasLineas_Modelo.Linea_EnPromocion = g_lst_INTERNO_COM_PedidosComprasLineas_Modelo.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Modelo.id).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception _ex) { throw new Control_Errores("", _ex, "COM_PedidosComprasLineas_Datos/Obtener_PedidoCompraLinea_PorCabecera_ParaAgregarA_EntradasMercancia", true); }
            finally
            {
                // This runs on both success and failure, including after an error has been wrapped
                // in Control_Errores, so the connection is closed before the exception reaches the
                // caller.
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }
            // On a wrapped error this line is never reached, because the exception leaves the
            // method first.
            return g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera;
        }
        //
        //Carga de los Embalajes
        //
        private void Obtener_Embalajes_Modelo_Por_Cabecera()
        {
            try
            {
                // The library path and type name are rebuilt from Variables on every call. Each
                // worker in this file repeats the same steps: load the assembly, create the data
                // class and find the method.
                String l_var_Ruta = Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll";
                // Assembly.LoadFrom loads the library by its file path. The same steps repeat in
                // the next two workers.
                Assembly l_asl_Dll = Assembly.LoadFrom(l_var_Ruta);
                Type l_typ_Datos = l_asl_Dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance needs the data class to have a constructor with no
                // parameters.
                Object l_obj_ClaseDatos = Activator.CreateInstance(l_typ_Datos);
                // The target method is non-public, so it can only be found with the NonPublic and
                // Instance flags. If the name is not found, GetMethod returns null, and the Invoke
                // call below then throws, which the catch absorbs.
                MethodInfo l_mtd_Metodo = l_obj_ClaseDatos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // The whole id list is passed as a single argument, duplicates included, so the
                // invoked method must accept a list of Int64.
                Object[] l_obj_Parametros = { g_lst_Embalajes_PorCabecera };
                // The cast expects List<MAE_Embalajes>. A different return type throws
                // InvalidCastException, which the catch below absorbs like any other error.
                g_lst_MAE_Embalajes_PorCabecera = (List<MAE_Embalajes>)l_mtd_Metodo.Invoke(l_obj_ClaseDatos, l_obj_Parametros);
            }
            catch (Exception) { }
            finally
            {
                // Setting the flag in finally means slot 0 is marked done even when loading
                // failed, which keeps the caller's wait from hanging.
                g_bol_Hilos_Terminados_PorCabecera[0] = true;
            }
        }
        //
        //Carga de los Proveedores codigo articulo
        //
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_PorCabecera()
        {
            try
            {
                // This worker loads from the same library path and data class as the packaging
                // worker. Only the method name, the argument and the flag slot differ.
                String l_var_Ruta = Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll";
                Assembly l_asl_Dll = Assembly.LoadFrom(l_var_Ruta);
                Type l_typ_Datos = l_asl_Dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object l_obj_ClaseDatos = Activator.CreateInstance(l_typ_Datos);
                MethodInfo l_mtd_Metodo = l_obj_ClaseDatos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // Lines without a supplier article code are left out, so the list holds only real
                // ids. It can be empty if no line has a code.
                Object[] l_obj_Parametros = { (from m in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera where m.idProveedorCodigoArticuloProveedor != null select m.idProveedorCodigoArticuloProveedor.Value).ToList() };
                // If anything fails, the exception is swallowed and this field is not assigned by
                // this call.
                g_lst_MAE_Proveedores_CodigosArticuloProveedor_PorCabecera = (List<MAE_Proveedores_CodigosArticuloProveedor>)l_mtd_Metodo.Invoke(l_obj_ClaseDatos, l_obj_Parametros);
            }
            catch (Exception) { }
            finally
            {
                // Slot 1 belongs to this worker and is set whether or not the lookup succeeded.
                g_bol_Hilos_Terminados_PorCabecera[1] = true;
            }
        }
        //
        //Carga de los Articulos
        //
        private void Obtener_Articulo_Modelo_PorCabecera()
        {
            try
            {
                // This follows the same reflection steps as the two workers above, using the
                // article lookup method.
                String l_var_Ruta = Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll";
                Assembly l_asl_Dll = Assembly.LoadFrom(l_var_Ruta);
                Type l_typ_Datos = l_asl_Dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object l_obj_ClaseDatos = Activator.CreateInstance(l_typ_Datos);
                MethodInfo l_mtd_Metodo = l_obj_ClaseDatos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);
                // Every line's idArticulo is passed with no filtering, so an article used on
                // several lines appears several times.
                Object[] l_obj_Parametros = { (from x in g_lst_INTERNO_COM_PedidosComprasLineas_Modelo_PorCabecera select x.idArticulo).ToList() };
                // Failures are swallowed here too, which leaves the article field unassigned by
                // this call.
                g_lst_MAE_Articulos_PorCabecera = (List<MAE_Articulos>)l_mtd_Metodo.Invoke(l_obj_ClaseDatos, l_obj_Parametros);
            }
            catch (Exception) { }
            finally
            {
                // Slot 2 belongs to the article worker and is always set, which lets the caller's
                // polling loop move past this lookup.
                g_bol_Hilos_Terminados_PorCabecera[2] = true;
            }
        }
    }
}
