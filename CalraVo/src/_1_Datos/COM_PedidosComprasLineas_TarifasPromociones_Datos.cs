/*
 * Reads, inserts, cancels and deletes the tariff and promotion rows attached to purchase order
 * lines, using raw SQL through an Entity Framework context. Obtener_Listado runs one joined query,
 * then starts a worker thread that loads the conditions for the returned rows and waits for it by
 * polling a flag. It then hands each row the conditions whose Id_Auxiliar equals that row's Id.
 * The row list, the conditions, the worker's error and the completion flags are instance fields,
 * so calls to Obtener_Listado on the same object share them. Insertar writes one row, reads back
 * its new id, inserts its conditions with that id and records traceability. Each method creates
 * its own context, closes and disposes it in finally, and reports failures as Control_Errores.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data access for the tariff and promotion rows of purchase order lines; holds per-call state
    /// for Obtener_Listado in its private fields.
    /// </summary>
    public class COM_PedidosComprasLineas_TarifasPromociones_Datos
    {
        #region Privados
        /// <summary>
        /// Rows read by Obtener_Listado; the worker thread reads their ids, and the method returns
        /// this field, so it keeps its value between calls on the same instance.
        /// </summary>
        private List<INTERNO_TarifaPromocion_VentasCompras_Modelo> g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo = null;
        /// <summary>
        /// Number of worker threads and size of the completion flag array; the worker only ever
        /// sets slot 0, so the wait loop in Obtener_Listado ends only while this stays 1.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_Listado = 1;
        /// <summary>
        /// One completion flag per worker; sized from the static count when the instance is
        /// created, reset to false before each start and set to true by the worker in its finally
        /// block.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener_Listado = new bool[g_int_TotalHilos_Obtener_Listado];
        /// <summary>
        /// Conditions loaded by the worker thread for all rows at once, later split per row by
        /// Id_Auxiliar.
        /// </summary>
        private List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>
            g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo = null;
        /// <summary>
        /// Control_Errores caught on the worker thread, kept here so the calling thread can rethrow
        /// it after the wait.
        /// </summary>
        private Control_Errores g_err_Obtener_Listado = null;
        #endregion

        #region Listados

        /// <summary>
        /// Returns the tariff and promotion rows for the given purchase order line ids, each with
        /// its Condicionantes list filled; with a null or empty id list no query runs and the
        /// current field value is returned, which is null on a fresh instance.
        /// </summary>
        public List<INTERNO_TarifaPromocion_VentasCompras_Modelo> Obtener_Listado(List<long> _lst_Ids)
        {
            BrireRio.Selsaro_Entities db = null;
            try
            {
                // Lazy loading is turned off because rows come from SqlQuery and conditions are
                // attached by hand, not through navigation properties.
                db = new BrireRio.Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                //En los subselects no puedo poner parámetros de entrada, ya el entity se vuelve loco cuando existen, por eso la consulta se construye a capeja
                List<SqlParameter> parameters = new List<SqlParameter>();

                // Guard so an empty IN list never reaches the SQL text.
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The ids are turned into the text of the IN list and concatenated into the
                    // statement instead of being passed as parameters.
                    string str_ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_Ids);

                    // Each alias matches a property of
                    // INTERNO_TarifaPromocion_VentasCompras_Modelo so SqlQuery can map columns by
                    // name. TarifaPromocion_Id is fixed at -1, ClienteProveedor is the supplier
                    // code constant, the supplier contribution fields and LibreObligatorio are
                    // NULL, and Modificable is always 1. The LEFT JOINs keep rows with no price
                    // nomenclature, article or packaging, leaving those columns null.
                    string sql = @" SELECT " +
                                 @"TarifaPromocion_Id=convert(Bigint,-1), " +
                                 @"TarifaPromocion_Codigo = COM_PedidosComprasLineas_TarifasPromociones.codigo, " +
                                 @"TarifaPromocion_Descripcion = COM_PedidosComprasLineas_TarifasPromociones.descripcion, " +
                                 @"TarifaPromocion_Descuento_1 = COM_PedidosComprasLineas_TarifasPromociones.descuento_1, " +
                                 @"TarifaPromocion_Descuento_2 = COM_PedidosComprasLineas_TarifasPromociones.descuento_2, " +
                                 @"TarifaPromocion_Descuento_3 = COM_PedidosComprasLineas_TarifasPromociones.descuento_3, " +
                                 @"TarifaPromocion_Descuento_4 = COM_PedidosComprasLineas_TarifasPromociones.descuento_4, " +
                                 @"TarifaPromocion_Descuento_5 = COM_PedidosComprasLineas_TarifasPromociones.descuento_5, " +
                                 @"TarifaPromocion_Incremento = COM_PedidosComprasLineas_TarifasPromociones.incremento, " +
                                 @"TarifaPromocion_NumeroRedondeo = COM_PedidosComprasLineas_TarifasPromociones.numeroRedondeo, " +
                                 @"TarifaPromocion_ClienteProveedor = " + Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO.ToString() + "," +
                                 @"TarifaPromocion_AportacionProveedor_Porcentaje = NULL ," +
                                 @"TarifaPromocion_AportacionProveedor_Tipo = NULL ," +
                                 @"TarifaPromocion_Tipo = COM_PedidosComprasLineas_TarifasPromociones.tipo, " +
                                 @"TarifaPromocion_PrecioFijoDinamico = COM_PedidosComprasLineas_TarifasPromociones.precioFijoDinamico, " +
                                 @"TarifaPromocion_Precio = COM_PedidosComprasLineas_TarifasPromociones.precio, " +
                                 @"Id = COM_PedidosComprasLineas_TarifasPromociones.id, " +
                                 @"Orden = COM_PedidosComprasLineas_TarifasPromociones.orden, " +
                                 @"LibreObligatorio = NULL ," +
                                 @"NoAplicarTarifa = COM_PedidosComprasLineas_TarifasPromociones.noAplicarTarifa, " +
                                 @"Mensaje_Error = COM_PedidosComprasLineas_TarifasPromociones.mensaje_Error, " +
                                 @"Modificable = convert(bit,1) ," +
                                 @"Desactivado = COM_PedidosComprasLineas_TarifasPromociones.desactivado, " +
                                 @"AplicadaEnLinea = COM_PedidosComprasLineas_TarifasPromociones.aplicadaEnLinea, " +
                                 @"idPedidoCompraLinea = COM_PedidosComprasLineas_TarifasPromociones.idPedidoCompraLinea, " +
                                 @"TarifaPromocion_NomenclaturaPrecio_Id = COM_PedidosComprasLineas_TarifasPromociones.idNomenclaturaPrecio, " +
                                 @"TarifaPromocion_NomenclaturaPrecio_Codigo = MAE_NomenclaturasPrecios.codigo, " +
                                 @"TarifaPromocion_NomenclaturaPrecio_Descripcion = MAE_NomenclaturasPrecios.descripcion, " +
                                 @"TarifaPromocion_NomenclaturaPrecio_FechaBorrado = MAE_NomenclaturasPrecios.fechaBorrado, " +
                                 @"TarifaPromocion_DescuentoMoneda = COM_PedidosComprasLineas_TarifasPromociones.descuentoMoneda, " +
                                 @"TarifaPromocion_AB_Cantidad_A = COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_A, " +
                                 @"TarifaPromocion_AB_Cantidad_B = COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_B, " +
                                 @"TarifaPromocion_AB_Porcentaje = COM_PedidosComprasLineas_TarifasPromociones.AB_Porcentaje, " +
                                 @"TarifaPromocion_AB_Articulo_id = COM_PedidosComprasLineas_TarifasPromociones.AB_idArticulo, " +
                                 @"TarifaPromocion_AB_Articulo_Codigo = MAE_Articulos.codigo, " +
                                 @"TarifaPromocion_AB_Articulo_Descripcion = MAE_Articulos.descripcion, " +
                                 @"TarifaPromocion_AB_Articulo_FechaBorrado = MAE_Articulos.fechaBorrado, " +
                                 @"TarifaPromocion_AB_Embalaje_id = COM_PedidosComprasLineas_TarifasPromociones.AB_idEmbalaje, " +
                                 @"TarifaPromocion_AB_Embalaje_Codigo = MAE_Embalajes.codigo, " +
                                 @"TarifaPromocion_AB_Embalaje_Descripcion = MAE_Embalajes.descripcion, " +
                                 @"TarifaPromocion_AB_Embalaje_FechaBorrado = MAE_Embalajes.fechaBorrado, " +
                                 @"TarifaPromocion_AB_Cancelado = COM_PedidosComprasLineas_TarifasPromociones.AB_Cancelado " +
                                 @"FROM COM_PedidosComprasLineas_TarifasPromociones " +
                                 @"LEFT JOIN MAE_NomenclaturasPrecios ON COM_PedidosComprasLineas_TarifasPromociones.idNomenclaturaPrecio = MAE_NomenclaturasPrecios.id " +
                                 @"LEFT JOIN MAE_Articulos ON COM_PedidosComprasLineas_TarifasPromociones.AB_idArticulo = MAE_Articulos.id " +
                                 @"LEFT JOIN MAE_Embalajes ON COM_PedidosComprasLineas_TarifasPromociones.AB_idEmbalaje = MAE_Embalajes.id " +
                                 @"WHERE " +
                                 @" COM_PedidosComprasLineas_TarifasPromociones.idPedidoCompraLinea in ( " + str_ids + " ) ";

                    // The parameter list is never filled, so an empty array is passed.
                    var Object = parameters.ToArray();
                    // ToList materialises the rows before the worker thread starts, because the
                    // worker reads this field to get the ids.
                    g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo = db.Database.SqlQuery<INTERNO_TarifaPromocion_VentasCompras_Modelo>(sql, Object).ToList();

                    // The worker is started only when there are rows; with none, the empty list is
                    // returned without loading conditions.
                    if (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo != null && g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Count > 0)
                    {
                        //Creamos los hilos
                        for (int i = 0; i < g_int_TotalHilos_Obtener_Listado; i++)
                            g_bol_Hilos_Terminados_Obtener_Listado[i] = false;

                        // The previous call's error is cleared so a stale one is not rethrown.
                        g_err_Obtener_Listado = null;
                        // The worker runs Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener,
                        // which fills the conditions field and sets flag 0.
                        System.Threading.ThreadStart del = new System.Threading.ThreadStart(Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener);
                        System.Threading.Thread t = new System.Threading.Thread(del);
                        t.Start();

                        // The calling thread blocks here until every flag is true, checking every
                        // 10 ms; the worker sets its flag in finally, so a Control_Errores thrown
                        // in it still ends the wait.
                        bool bol_Todos_Terminados = false;
                        while (!bol_Todos_Terminados)
                        {
                            bol_Todos_Terminados = true;

                            // Any flag still false means a worker is running, so the loop goes
                            // round again.
                            foreach (bool bol in g_bol_Hilos_Terminados_Obtener_Listado)
                            {
                                if (!bol)
                                {
                                    bol_Todos_Terminados = false;
                                    break;
                                }
                            }

                            // Pause between checks so the wait does not spin the processor.
                            System.Threading.Thread.Sleep(10);
                        }

                        // The worker's error is raised on the calling thread, where the catch
                        // below passes it on unchanged.
                        if (g_err_Obtener_Listado != null)
                            throw g_err_Obtener_Listado;

                        //Me cargo las condiciones tarifas a cada tarifa con el bucle y el método LINQ
                        foreach (var mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo in g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo)
                        {
                            if (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo != null && g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Count > 0)
                            {
                                // Each row gets the conditions whose Id_Auxiliar equals its Id;
                                // for example a row with Id 7 gets the conditions with Id_Auxiliar
                                // 7, and a row with no match gets an empty list.
                                mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes =
                                    g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo
                                    .Where(m => m.Id_Auxiliar == mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Id)
                                    .ToList();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped, including the worker's, are rethrown as they are so they
                // are not wrapped twice.
                throw;
            }
            catch (Exception e)
            {
                // Any other error is wrapped with the class and method name as its location.
                throw new Control_Errores("", e, "COM_PedidosComprasLineas_TarifasPromociones_Datos/Obtener_Listado");
            }
            finally
            {
                // The connection is closed before the context is disposed, on success and on error
                // alike.
                db.Database.Connection.Close();
                db.Dispose();
            }

            // Returned only after the conditions have been attached, or directly when the query
            // gave no rows.
            return g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo;
        }

        /// <summary>
        /// Worker body started by Obtener_Listado: it loads the conditions for the ids of every row
        /// in the row field, keeps a Control_Errores in the error field, and always marks slot 0 as
        /// finished.
        /// </summary>
        private void Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener()
        {
            try
            {
                COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos
                    dat = new COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos();

                // The ids come from the row field, so this must run only after the query in
                // Obtener_Listado has filled it.
                g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo =
                    dat.Obtener_Listado_Por_idsidPedidoCompraLineaTarifaPromocion(g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Select(m=>m.Id).ToList());
            }
            catch (Control_Errores e)
            {
                // Only Control_Errores is kept for the calling thread; other exception types are
                // not caught here.
                g_err_Obtener_Listado = e;
            }
            finally
            {
                // Set in finally so the waiting loop in Obtener_Listado ends whether loading
                // succeeded or failed.
                g_bol_Hilos_Terminados_Obtener_Listado[0] = true;
            }
        }

        #endregion Listados

        #region Tabla Grabación

        public INTERNO_ValorDevuelto_Modelo Insertar(BrireRio.COM_PedidosComprasLineas_TarifasPromociones
            _mdl_COM_PedidosComprasLineas_TarifasPromociones)
        {
            BrireRio.Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            try
            {
                db = new BrireRio.Selsaro_Entities();

                // mdl_Trazabilidad receives a copy of the input's properties and is what gets
                // written and traced; mdl_Old stays empty as the before state of an insert.
                BrireRio.COM_PedidosComprasLineas_TarifasPromociones mdl_Trazabilidad = new BrireRio.COM_PedidosComprasLineas_TarifasPromociones();
                BrireRio.COM_PedidosComprasLineas_TarifasPromociones mdl_Old = new BrireRio.COM_PedidosComprasLineas_TarifasPromociones();
                // The action type is stored in the result and also passed to the traceability
                // record.
                mdl.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                //Copiamos las propiedades del modelo de tarifas
                Funciones.CopiarPropiedadesObjetos<BrireRio.COM_PedidosComprasLineas_TarifasPromociones,
                                                   BrireRio.COM_PedidosComprasLineas_TarifasPromociones>
                    (_mdl_COM_PedidosComprasLineas_TarifasPromociones, mdl_Trazabilidad);

                // OUTPUT INSERTED.id makes the INSERT return the generated id as a one-row result,
                // read below with SqlQuery.
                string sql =
                " INSERT INTO COM_PedidosComprasLineas_TarifasPromociones (" +
                "idPedidoCompraLinea," +
                "codigo," +
                "descripcion," +
                "descuento_1," +
                "descuento_2," +
                "descuento_3," +
                "descuento_4," +
                "descuento_5," +
                "incremento," +
                "numeroRedondeo," +
                "tipo," +
                "precioFijoDinamico," +
                "precio," +
                "idNomenclaturaPrecio," +
                "descuentoMoneda," +
                "AB_Cantidad_A," +
                "AB_Cantidad_B," +
                "AB_Porcentaje," +
                "AB_idArticulo," +
                "AB_idEmbalaje," +
                "AB_Cancelado," +
                "orden," +
                "mensaje_Error," +
                "desactivado," +
                "noAplicarTarifa," +
                "aplicadaEnLinea" +
                ")  OUTPUT INSERTED.id" +
                " VALUES " +
                " (" +
                "@idPedidoCompraLinea," +
                "@codigo," +
                "@descripcion," +
                "@descuento_1," +
                "@descuento_2," +
                "@descuento_3," +
                "@descuento_4," +
                "@descuento_5," +
                "@incremento," +
                "@numeroRedondeo," +
                "@tipo," +
                "@precioFijoDinamico," +
                "@precio," +
                "@idNomenclaturaPrecio," +
                "@descuentoMoneda," +
                "@AB_Cantidad_A," +
                "@AB_Cantidad_B," +
                "@AB_Porcentaje," +
                "@AB_idArticulo," +
                "@AB_idEmbalaje," +
                "@AB_Cancelado," +
                "@orden," +
                "@mensaje_Error," +
                "@desactivado," +
                "@noAplicarTarifa," +
                "@aplicadaEnLinea" +
                ") ";

                // Nullable values are sent as DBNull.Value when empty, since a SqlParameter whose
                // value is null is treated as not supplied. codigo, descripcion, tipo,
                // precioFijoDinamico and orden are passed without this check.
                object[] parameters = {
                                       new SqlParameter("@idPedidoCompraLinea",mdl_Trazabilidad.idPedidoCompraLinea),
                                       new SqlParameter("@codigo",mdl_Trazabilidad.codigo),
                                       new SqlParameter("@descripcion",mdl_Trazabilidad.descripcion),
                                       mdl_Trazabilidad.descuento_1!=null? new SqlParameter("@descuento_1",mdl_Trazabilidad.descuento_1.Value): new SqlParameter("@descuento_1",DBNull.Value) ,
                                       mdl_Trazabilidad.descuento_2!=null? new SqlParameter("@descuento_2",mdl_Trazabilidad.descuento_2.Value): new SqlParameter("@descuento_2",DBNull.Value) ,
                                       mdl_Trazabilidad.descuento_3!=null? new SqlParameter("@descuento_3",mdl_Trazabilidad.descuento_3.Value): new SqlParameter("@descuento_3",DBNull.Value) ,
                                       mdl_Trazabilidad.descuento_4!=null? new SqlParameter("@descuento_4",mdl_Trazabilidad.descuento_4.Value): new SqlParameter("@descuento_4",DBNull.Value) ,
                                       mdl_Trazabilidad.descuento_5!=null? new SqlParameter("@descuento_5",mdl_Trazabilidad.descuento_5.Value): new SqlParameter("@descuento_5",DBNull.Value) ,
                                       mdl_Trazabilidad.incremento!=null? new SqlParameter("@incremento",mdl_Trazabilidad.incremento.Value): new SqlParameter("@incremento",DBNull.Value) ,
                                       mdl_Trazabilidad.numeroRedondeo!=null? new SqlParameter("@numeroRedondeo",mdl_Trazabilidad.numeroRedondeo.Value): new SqlParameter("@numeroRedondeo",DBNull.Value) ,
                                       new SqlParameter("@tipo",mdl_Trazabilidad.tipo),
                                       new SqlParameter("@precioFijoDinamico",mdl_Trazabilidad.precioFijoDinamico),
                                       mdl_Trazabilidad.precio!=null? new SqlParameter("@precio",mdl_Trazabilidad.precio.Value): new SqlParameter("@precio",DBNull.Value) ,
                                       mdl_Trazabilidad.idNomenclaturaPrecio!=null? new SqlParameter("@idNomenclaturaPrecio",mdl_Trazabilidad.idNomenclaturaPrecio.Value): new SqlParameter("@idNomenclaturaPrecio",DBNull.Value) ,
                                       mdl_Trazabilidad.descuentoMoneda!=null? new SqlParameter("@descuentoMoneda",mdl_Trazabilidad.descuentoMoneda.Value): new SqlParameter("@descuentoMoneda",DBNull.Value) ,
                                       mdl_Trazabilidad.AB_Cantidad_A!=null? new SqlParameter("@AB_Cantidad_A",mdl_Trazabilidad.AB_Cantidad_A.Value): new SqlParameter("@AB_Cantidad_A",DBNull.Value) ,
                                       mdl_Trazabilidad.AB_Cantidad_B!=null? new SqlParameter("@AB_Cantidad_B",mdl_Trazabilidad.AB_Cantidad_B.Value): new SqlParameter("@AB_Cantidad_B",DBNull.Value) ,
                                       mdl_Trazabilidad.AB_Porcentaje!=null? new SqlParameter("@AB_Porcentaje",mdl_Trazabilidad.AB_Porcentaje.Value): new SqlParameter("@AB_Porcentaje",DBNull.Value) ,
                                       mdl_Trazabilidad.AB_idArticulo!=null? new SqlParameter("@AB_idArticulo",mdl_Trazabilidad.AB_idArticulo.Value): new SqlParameter("@AB_idArticulo",DBNull.Value) ,
                                       mdl_Trazabilidad.AB_idEmbalaje!=null? new SqlParameter("@AB_idEmbalaje",mdl_Trazabilidad.AB_idEmbalaje.Value): new SqlParameter("@AB_idEmbalaje",DBNull.Value) ,
                                       mdl_Trazabilidad.AB_Cancelado!=null? new SqlParameter("@AB_Cancelado",mdl_Trazabilidad.AB_Cancelado.Value): new SqlParameter("@AB_Cancelado",DBNull.Value) ,
                                       new SqlParameter("@orden",mdl_Trazabilidad.orden),
                                       mdl_Trazabilidad.mensaje_Error!=null? new SqlParameter("@mensaje_Error",mdl_Trazabilidad.mensaje_Error): new SqlParameter("@mensaje_Error",DBNull.Value),
                                       mdl_Trazabilidad.desactivado != null ? new SqlParameter("@desactivado", mdl_Trazabilidad.desactivado.Value) : new SqlParameter("@desactivado", DBNull.Value),
                                       mdl_Trazabilidad.noAplicarTarifa != null ? new SqlParameter("@noAplicarTarifa", mdl_Trazabilidad.noAplicarTarifa.Value) : new SqlParameter("@noAplicarTarifa", DBNull.Value),
                                       mdl_Trazabilidad.aplicadaEnLinea!=null? new SqlParameter("@aplicadaEnLinea",mdl_Trazabilidad.aplicadaEnLinea.Value): new SqlParameter("@aplicadaEnLinea",DBNull.Value)
                                 };


                // Single expects exactly one returned row, the new id, and throws otherwise.
                mdl.Id = db.Database.SqlQuery<long>(sql, parameters).Single();
                // The new id is copied into the traced object so the traceability record carries
                // the key of the inserted row.
                mdl_Trazabilidad.id = mdl.Id;

                //Los condicionantes los grabo aparte, es porque un artículo SÍ puede existir sin condicionantes.

                //Grabamos los Condicionantes:
                if (_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes != null &&
                    _mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.Count > 0)
                {
                    // Conditions are taken from the input model, not from the copy, and each is
                    // saved through the conditions data class.
                    COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos
                        dat = new COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos();

                    foreach (var mdl_Condicion in _mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes)
                    {
                        // Each condition gets the new row's id as its parent key before being
                        // inserted.
                        mdl_Condicion.idPedidoCompraLineaTarifaPromocion=mdl.Id;
                        dat.Insertar(mdl_Condicion);
                    }
                }

                //Grabar Trazabilidad
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasLineas_TarifasPromociones), mdl_Old, mdl_Trazabilidad, mdl.TipoAccion, db);
            }
            catch (Exception e)
            {
                // Every failure, including a Control_Errores from a condition insert, is wrapped
                // again with this method's location.
                throw new Control_Errores("", e, "COM_PedidosComprasLineas_TarifasPromociones_Datos/Insertar");
            }
            finally
            {
                // The connection is closed and the context disposed whether the insert succeeded
                // or failed.
                db.Database.Connection.Close();
                db.Dispose();
            }
            return mdl;
        }

        public INTERNO_ValorDevuelto_Modelo Desactivar(List<long> _lst_idPedidoCompraLinea)
        {
            BrireRio.Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            try
            {
                db = new BrireRio.Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                if (_lst_idPedidoCompraLinea != null && _lst_idPedidoCompraLinea.Count > 0)
                {
                    string str_ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idPedidoCompraLinea);

                    // Only rows with AB_Cantidad_A set and non-zero are touched; for example, if a
                    // line has one row with AB_Cantidad_A 3 and one with it null, only the first
                    // gets AB_Cancelado 1.
                    string sql = @" UPDATE COM_PedidosComprasLineas_TarifasPromociones 
                                    SET AB_Cancelado= 1 
                                    WHERE idPedidoCompraLinea in (" + str_ids + @") AND AB_Cantidad_A is not null AND AB_Cantidad_A <> 0 ";

                    // The statement runs without parameters; the ids are already part of the text.
                    db.Database.ExecuteSqlCommand(sql);
                }
            }
            catch (Exception e)
            {
                // Any error is wrapped with this method's location.
                throw new Control_Errores("", e, "COM_PedidosComprasLineas_TarifasPromociones_Datos/Desactivar");
            }
            finally
            {
                // The connection is closed and the context disposed on every path.
                db.Database.Connection.Close();
                db.Dispose();
            }

            return mdl;
        }

        /// <summary>
        /// Deletes every tariff and promotion row of one purchase order line; this method issues no
        /// delete against the conditions table and records no traceability.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_idPedidoCompraLinea)
        {
            BrireRio.Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            try
            {
                db = new BrireRio.Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                
                // The id is a long, so it is written into the WHERE clause as its decimal text.
                string sql = " DELETE FROM COM_PedidosComprasLineas_TarifasPromociones " +
                             " WHERE idPedidoCompraLinea=" + _lng_idPedidoCompraLinea.ToString() ;

                db.Database.ExecuteSqlCommand(sql);
            }
            catch (Exception e)
            {
                // Any error is wrapped with this method's location.
                throw new Control_Errores("", e, "COM_PedidosComprasLineas_TarifasPromociones_Datos/Borrar");
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }

            return mdl;
        }
        #endregion Tabla Grabación
    }
}
