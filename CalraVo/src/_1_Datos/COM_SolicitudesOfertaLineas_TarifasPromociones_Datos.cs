using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Threading;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    public class COM_SolicitudesOfertaLineas_TarifasPromociones_Datos
    {
        //Listar
        private List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo> g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo = null;
        /// <summary>
        /// Number of worker threads for Obtener_Listado; it sizes the flag array, and with the
        /// value 1 only index 0 is ever used.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_Listado = 1;
        /// <summary>
        /// One completion flag per worker: reset to false before the worker starts and set to true
        /// in the worker's finally block, so the waiting loop can end.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener_Listado = new bool[g_int_TotalHilos_Obtener_Listado];
        /// <summary>
        /// Control_Errores caught on the worker thread; cleared before each start and rethrown on
        /// the calling thread after the wait.
        /// </summary>
        private Control_Errores g_err_Obtener_Listado = null;
        /// <summary>
        /// Conditions loaded by the worker for every row of the listing at once; the caller later
        /// splits them by Id_Auxiliar.
        /// </summary>
        private List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo = null;
        /// <summary>
        /// Returns the rows of one offer-request line with their conditions attached; with zero
        /// rows it returns the empty list from ToList and starts no worker, and any
        /// non-Control_Errores failure comes back wrapped in a Control_Errores.
        /// </summary>
        public List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo> Obtener_Listado
            (long _lng_idSolicitudOfertaLinea)
        {
            // Declared outside the try so the finally block can close and dispose it.
            Selsaro_Entities selsaroEntities = null;
            try
            {
                selsaroEntities = new Selsaro_Entities();
                // Lazy loading is switched off, so navigation properties are not fetched behind
                // the scenes while the results are used.
                selsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Every column is aliased to a property name of the model, because
                // Database.SqlQuery fills properties by matching column names. Some values are
                // fixed rather than read: the id is a bigint -1, ClienteProveedor is the supplier
                // code from Variables inlined as text, the contribution fields and
                // LibreObligatorio are NULL, and Modificable is bit 1. The LEFT JOINs keep rows
                // whose nomenclature, article or packaging id is null, leaving those joined
                // columns null.
                string str_SQL = " SELECT " +
                                 "TarifaPromocion_Id=convert(bigint,-1), " +
                                 "TarifaPromocion_Codigo = COM_SolicitudesOfertaLineas_TarifasPromociones.codigo," +
                                 "TarifaPromocion_Descripcion = COM_SolicitudesOfertaLineas_TarifasPromociones.descripcion," +
                                 "TarifaPromocion_Descuento_1 = COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_1," +
                                 "TarifaPromocion_Descuento_2 = COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_2," +
                                 "TarifaPromocion_Descuento_3 = COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_3," +
                                 "TarifaPromocion_Descuento_4 = COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_4," +
                                 "TarifaPromocion_Descuento_5 = COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_5," +
                                 "TarifaPromocion_Incremento = COM_SolicitudesOfertaLineas_TarifasPromociones.incremento," +
                                 "TarifaPromocion_NumeroRedondeo = COM_SolicitudesOfertaLineas_TarifasPromociones.numeroRedondeo," +
                                 "TarifaPromocion_ClienteProveedor = " + Selsaro_Aplicacion.General.Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO.ToString() + "," +
                                 "TarifaPromocion_AportacionProveedor_Porcentaje = NULL ," +
                                 "TarifaPromocion_AportacionProveedor_Tipo = NULL ," +
                                 "TarifaPromocion_Tipo = COM_SolicitudesOfertaLineas_TarifasPromociones.tipo," +
                                 "TarifaPromocion_PrecioFijoDinamico = COM_SolicitudesOfertaLineas_TarifasPromociones.precioFijoDinamico," +
                                 "TarifaPromocion_Precio = COM_SolicitudesOfertaLineas_TarifasPromociones.precio," +
                                 "Id = COM_SolicitudesOfertaLineas_TarifasPromociones.id," +
                                 "Orden = COM_SolicitudesOfertaLineas_TarifasPromociones.orden," +
                                 "LibreObligatorio = NULL ," +
                                 "NoAplicarTarifa = COM_SolicitudesOfertaLineas_TarifasPromociones.noAplicarTarifa,"+
                                 "Mensaje_Error = COM_SolicitudesOfertaLineas_TarifasPromociones.mensaje_Error," +
                                 "Modificable = convert(bit,1) ," +
                                 "Desactivado = COM_SolicitudesOfertaLineas_TarifasPromociones.desactivado," +
                                 "AplicadaEnLinea = COM_SolicitudesOfertaLineas_TarifasPromociones.aplicadaEnLinea," +
                                 "TarifaPromocion_NomenclaturaPrecio_Id = COM_SolicitudesOfertaLineas_TarifasPromociones.idNomenclaturaPrecio," +
                                 "TarifaPromocion_NomenclaturaPrecio_Codigo = MAE_NomenclaturasPrecios.codigo," +
                                 "TarifaPromocion_NomenclaturaPrecio_Descripcion = MAE_NomenclaturasPrecios.descripcion," +
                                 "TarifaPromocion_NomenclaturaPrecio_FechaBorrado = MAE_NomenclaturasPrecios.fechaBorrado," +
                                 "TarifaPromocion_DescuentoMoneda = COM_SolicitudesOfertaLineas_TarifasPromociones.descuentoMoneda," +
                                 "TarifaPromocion_AB_Cantidad_A = COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_A," +
                                 "TarifaPromocion_AB_Cantidad_B = COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_B," +
                                 "TarifaPromocion_AB_Porcentaje = COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Porcentaje," +
                                 "TarifaPromocion_AB_Articulo_id = COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idArticulo," +
                                 "TarifaPromocion_AB_Articulo_Codigo = MAE_Articulos.codigo," +
                                 "TarifaPromocion_AB_Articulo_Descripcion = MAE_Articulos.descripcion," +
                                 "TarifaPromocion_AB_Articulo_FechaBorrado = MAE_Articulos.fechaBorrado," +
                                 "TarifaPromocion_AB_Embalaje_id = COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idEmbalaje," +
                                 "TarifaPromocion_AB_Embalaje_Codigo = MAE_Embalajes.codigo," +
                                 "TarifaPromocion_AB_Embalaje_Descripcion = MAE_Embalajes.descripcion," +
                                 "TarifaPromocion_AB_Embalaje_FechaBorrado = MAE_Embalajes.fechaBorrado," +
                                 "TarifaPromocion_AB_Cancelado = COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cancelado " +
                                 "FROM COM_SolicitudesOfertaLineas_TarifasPromociones " +
                                 "LEFT JOIN MAE_NomenclaturasPrecios ON COM_SolicitudesOfertaLineas_TarifasPromociones.idNomenclaturaPrecio = MAE_NomenclaturasPrecios.id " +
                                 "LEFT JOIN MAE_Articulos ON COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idArticulo = MAE_Articulos.id " +
                                 "LEFT JOIN MAE_Embalajes ON COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idEmbalaje = MAE_Embalajes.id " +
                                 "WHERE " +
                                 " COM_SolicitudesOfertaLineas_TarifasPromociones.idSolicitudOfertaLinea=@idSolicitudOfertaLinea ";

                // The line id is bound as a parameter, and its name must match
                // @idSolicitudOfertaLinea in the WHERE clause.
                object[] arr_Parametros = new object[] {
                                                            new SqlParameter("@idSolicitudOfertaLinea",_lng_idSolicitudOfertaLinea)
                                                       };

                // ToList runs the query right away, while the context is still open, and stores
                // the rows in the field the worker thread reads.
                g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo = selsaroEntities.Database.SqlQuery<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo>(str_SQL, arr_Parametros).ToList();

                // The condition load runs only when rows were found; otherwise the method skips
                // ahead and returns the empty list with Condicionantes left unset.
                if (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo != null && g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Count > 0)
                {
                    //Inicializar a false.
                    for (int cn = 0; cn < g_int_TotalHilos_Obtener_Listado; cn++)
                    {
                        // Reset so the loop below does not see a flag left true by an earlier call
                        // on this same instance.
                        g_bol_Hilos_Terminados_Obtener_Listado[cn] = false;
                    }

                    // Cleared so an error from an earlier call is not rethrown now.
                    g_err_Obtener_Listado = null;
                    // The worker reads g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo, which
                    // was filled by the query above.
                    ThreadStart mthStart = new ThreadStart(Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener);
                    Thread mthTh = new Thread(mthStart);
                    // The thread is not joined; the calling thread waits by polling the flags in
                    // the loop below.
                    mthTh.Start();

                    //Esperar a que los hilos terminen.
                    bool seguir = false;
                    // The loop ends only when every flag in the array is true, which here means
                    // flag 0 has been set by the worker's finally block.
                    while (seguir == false)
                    {
                        // Assume all workers are done, then undo that on the first flag still
                        // false.
                        seguir = true;
                        foreach (bool bol_Final in g_bol_Hilos_Terminados_Obtener_Listado)
                        {
                            if (bol_Final == false)
                            {
                                seguir = false;
                                break;
                            }
                        }
                        //Esperar un poco, para que no se coma la CPU.
                        Thread.Sleep(10);
                    }

                    // The worker's error is rethrown on the calling thread; being a
                    // Control_Errores, it passes through the first catch below without being
                    // wrapped again.
                    if (g_err_Obtener_Listado != null) throw g_err_Obtener_Listado;

                    //Cargar los datos.
                    foreach (Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo in g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo)
                    {
                        //Pasar los condicionantes.
                        if (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo != null && g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Count > 0)
                        {
                            // Gives each row only the conditions whose Id_Auxiliar equals its Id;
                            // for example, rows with Id 7 and 9 and conditions with Id_Auxiliar 7,
                            // 7 and 9 leave row 7 with two conditions and row 9 with one, and a
                            // row with no match gets an empty list.
                            mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes = g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo.Where(m => m.Id_Auxiliar == mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Id).ToList();
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors already in Control_Errores form are passed up unchanged, so they are not
                // wrapped twice.
                throw;
            }
            catch (Exception err)
            {
                // Any other exception is wrapped, together with a text naming this class and
                // method.
                throw new Control_Errores("", err, "COM_SolicitudesOfertaLineas_TarifasPromociones_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and the context
                // disposed either way.
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }

            // The same list object held in the field, which the next call on this instance
            // replaces.
            return g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo;
        }

        /// <summary>
        /// Worker body for Obtener_Listado: fetches the conditions of all loaded rows in one call,
        /// passing the Id of every row, and stores any Control_Errores for the caller to rethrow.
        /// </summary>
        private void Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener()
        {
            try
            {
                COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos();
                g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo = obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos.Obtener_Listado_Por_idsidSolicitudOfertaLineaTarifaPromocion
                    (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Select(m => m.Id).ToList());
            }
            catch (Control_Errores err) { g_err_Obtener_Listado = err; }
            finally
            {
                // Setting the flag in finally means the waiting loop in Obtener_Listado ends
                // whether the load succeeds or throws. A Control_Errores thrown here is kept
                // and rethrown to the caller once the wait ends.
                g_bol_Hilos_Terminados_Obtener_Listado[0] = true;
            }
        }

        //Modelo Listado
        private List<COM_SolicitudesOfertaLineas_TarifasPromociones> g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones = null;
        /// <summary>
        /// Conditions loaded by the worker for the entity listing; the caller later splits them by
        /// idSolicitudOfertaLineaTarifaPromocion.
        /// </summary>
        private List<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes> g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = null;
        /// <summary>
        /// Number of worker threads for the entity listing; it sizes the flag array, so only index
        /// 0 is used.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 1;
        /// <summary>
        /// Completion flags polled by Ejecutar_Consulta_Modelo_Listado and set by
        /// Obtener_Condicionantes_Modelo_Listado.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];
        /// <summary>
        /// Control_Errores captured on the entity-listing worker thread and rethrown by the caller.
        /// </summary>
        private Control_Errores g_err_Modelo_Listado = null;

        /// <summary>
        /// Returns the entity rows of every listed line, with their conditions only when the flag
        /// asks for them. With a null or empty id list no query runs, and the method returns
        /// whatever the field already holds: null on a new instance, or the previous call's list.
        /// </summary>
        public List<COM_SolicitudesOfertaLineas_TarifasPromociones> Obtener_ModeloListado_Por_IdsSolicitudesOfertaLineas
            (List<long> _lst_IdsSolicitudesOfertaLineas, bool _bol_Cargar_TarifasPromociones_Condicionantes)
        {
            try
            {
                if (_lst_IdsSolicitudesOfertaLineas != null && _lst_IdsSolicitudesOfertaLineas.Count > 0)
                {
                    // The helper's text is placed inside the IN (...) clause below, so the ids go
                    // into the SQL as text rather than as parameters.
                    string str_Where = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_IdsSolicitudesOfertaLineas);

                    // Appends the filter to the shared SELECT built by Obtener_Consulta_Modelo,
                    // which has no WHERE of its own.
                    string str_SQL = Obtener_Consulta_Modelo() +
                        " WHERE COM_SolicitudesOfertaLineas_TarifasPromociones.idSolicitudOfertaLinea in (" + str_Where + ")";

                    // No parameters are needed because the ids are already in the SQL text; the
                    // callee stores the rows in
                    // g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0], _bol_Cargar_TarifasPromociones_Condicionantes);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "COM_SolicitudesOfertaLineas_TarifasPromociones_Datos/Obtener_ModeloListado_Por_IdsSolicitudesOfertaLineas", true);
            }

            // The list filled by Ejecutar_Consulta_Modelo_Listado on this instance.
            return g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones;
        }


        /// <summary>
        /// Runs the given SELECT into entity objects and, when asked and when rows exist, loads
        /// their conditions on one worker thread and hands each row its own conditions.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_TarifasPromociones_Condicionantes)
        {
            Selsaro_Entities selsaroEntities = null;
            try
            {
                selsaroEntities = new Selsaro_Entities();
                selsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Database.SqlQuery creates entity instances that this context does not track, so
                // changes made to them later are not saved through it.
                g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones =
                    selsaroEntities.Database.SqlQuery<COM_SolicitudesOfertaLineas_TarifasPromociones>(_str_SQL, _arr_Parametros).ToList();

                // With zero rows nothing more is done, and the field holds the empty list.
                if (g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones != null && g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones.Count > 0)
                {
                    //Cargar los condicionantes
                    if (_bol_Cargar_TarifasPromociones_Condicionantes == true)
                    {
                        //Inicializar a false.
                        for (int cn = 0; cn < g_int_TotalHilos_Modelo_Listado; cn++)
                        {
                            // Reset so a flag left true by an earlier call does not end the wait
                            // before the worker has run.
                            g_bol_Hilos_Terminados_Modelo_Listado[cn] = false;
                        }
                        
                        //Lanzar hilos.
                        //1.
                        if (_bol_Cargar_TarifasPromociones_Condicionantes == true)
                        {
                            // Cleared so an error from an earlier call is not rethrown.
                            g_err_Modelo_Listado = null;
                            ThreadStart mthStart_2 = new ThreadStart(Obtener_Condicionantes_Modelo_Listado);
                            Thread mthTh_2 = new Thread(mthStart_2);
                            // The worker reads the ids from
                            // g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones, which was
                            // filled above.
                            mthTh_2.Start();
                        }
                        else
                        {
                            // Marks the slot as finished when no worker is started, so the loop
                            // still ends.
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }

                        //Esperar a que los hilos terminen.
                        bool seguir = false;
                        // Polls every 10 ms until every flag is true; the worker's finally block
                        // sets flag 0.
                        while (seguir == false)
                        {
                            seguir = true;
                            foreach (bool bol_Final in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (bol_Final == false)
                                {
                                    seguir = false;
                                    break;
                                }
                            }
                            //Esperar un poco, para que no se coma la CPU.
                            Thread.Sleep(10);
                        }

                        // Passes through the Control_Errores catch below without being wrapped.
                        if (g_err_Modelo_Listado != null) throw g_err_Modelo_Listado;

                        //Cargar los datos.
                        foreach (COM_SolicitudesOfertaLineas_TarifasPromociones mdl_COM_SolicitudesOfertaLineas_TarifasPromociones in g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones)
                        {
                            //Pasar los condicionantes.
                            if (_bol_Cargar_TarifasPromociones_Condicionantes == true && g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes != null && g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Count > 0)
                            {
                                // Each row keeps only the conditions whose
                                // idSolicitudOfertaLineaTarifaPromocion equals its id; for
                                // example, rows 3 and 4 with conditions pointing at 3, 3 and 4 get
                                // two and one. When the loaded list is null or empty, the
                                // assignment is skipped and the property keeps whatever the entity
                                // instance already held.
                                mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Where(m => m.idSolicitudOfertaLineaTarifaPromocion == mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.id).ToList();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Already-formed errors, including the worker's, pass up as they are.
                throw;
            }
            catch (Exception err)
            {
                // Any other exception is wrapped with a text naming this method.
                throw new Control_Errores("", err, "COM_SolicitudesOfertaLineas_TarifasPromociones_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                // The connection is closed and the context disposed whether the query succeeded or
                // failed.
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }
        }

        /// <summary>
        /// Worker body for the entity listing: loads the conditions for the id of every row in one
        /// call and stores any Control_Errores for the caller.
        /// </summary>
        private void Obtener_Condicionantes_Modelo_Listado()
        {
            try
            {
                COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos();
                g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos.Obtener_ModeloListado_Por_IdsSolicitudOfertaLineaTarifaPromocion
                    (g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones.Select(x => x.id).ToList());
            }
            catch (Control_Errores err) { g_err_Modelo_Listado = err; }
            finally
            {
                // Set in finally, so the waiting loop ends even when the load throws.
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }

        /// <summary>
        /// Shared SELECT for the entity path, with one column per entity property and names
        /// matching those properties so SqlQuery can fill them; callers append their own WHERE.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT " +
                        " id , " +
                        " idSolicitudOfertaLinea," +
                        " codigo," +
                        " descripcion," +
                        " descuento_1," +
                        " descuento_2," +
                        " descuento_3," +
                        " descuento_4," +
                        " descuento_5," +
                        " incremento," +
                        " numeroRedondeo," +
                        " tipo," +
                        " precioFijoDinamico," +
                        " precio," +
                        " idNomenclaturaPrecio," +
                        " descuentoMoneda," +
                        " AB_Cantidad_A," +
                        " AB_Cantidad_B," +
                        " AB_Porcentaje," +
                        " AB_idArticulo," +
                        " AB_idEmbalaje,"+
                        " AB_Cancelado," +
                        " orden," +
                        " mensaje_Error," +
                        " desactivado,"+
                        " noAplicarTarifa,"+
                        " aplicadaEnLinea " +
                     " FROM COM_SolicitudesOfertaLineas_TarifasPromociones";
        }

        /// <summary>
        /// Guarda en SQL los datos de la entidad que le llegan por parámetro.
        /// </summary>
        /// <param name="_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones">Entidad a guardar.</param>
        public INTERNO_ValorDevuelto_Modelo Insertar
            (COM_SolicitudesOfertaLineas_TarifasPromociones _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones)
        {
            Selsaro_Entities selsaroEntities = null;
            // The returned model starts as successful and this method never sets it to false; a
            // failure shows up only as a thrown Control_Errores.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                selsaroEntities = new Selsaro_Entities();
                // Working copy whose values feed the SQL parameters, so the caller's object is not
                // the source of the inserted data.
                COM_SolicitudesOfertaLineas_TarifasPromociones mdl_COM_SolicitudesOfertaLineas_TarifasPromociones = new COM_SolicitudesOfertaLineas_TarifasPromociones();
                // Stays a new, empty instance and is passed to the traceability call as the state
                // before the insert.
                COM_SolicitudesOfertaLineas_TarifasPromociones mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Registrado = new COM_SolicitudesOfertaLineas_TarifasPromociones();

                //Saber el tipo de acción que es.
                mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                // Copies the caller's properties onto the working copy before the parameters are
                // built from it.
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones, mdl_COM_SolicitudesOfertaLineas_TarifasPromociones, false, false);

                // The id column is left out of the list and read back with OUTPUT INSERTED.id,
                // which returns a one-row result; that is why the statement runs through
                // SqlQuery<Int64> instead of ExecuteSqlCommand.
                string str_SQL = " INSERT INTO COM_SolicitudesOfertaLineas_TarifasPromociones " +
                        "(" +
                        "idSolicitudOfertaLinea,"+
                        "codigo,"+
                        "descripcion,"+
                        "descuento_1,"+
                        "descuento_2,"+
                        "descuento_3,"+
                        "descuento_4,"+
                        "descuento_5,"+
                        "incremento,"+
                        "numeroRedondeo,"+
                        "tipo,"+
                        "precioFijoDinamico,"+
                        "precio,"+
                        "idNomenclaturaPrecio,"+
                        "descuentoMoneda,"+
                        "AB_Cantidad_A,"+
                        "AB_Cantidad_B,"+
                        "AB_Porcentaje,"+
                        "AB_idArticulo,"+
                        "AB_idEmbalaje," +
                        "AB_Cancelado," +
                        "orden," +
                        "mensaje_Error," +
                        "desactivado,"+
                        "noAplicarTarifa,"+
                        "aplicadaEnLinea "+
                        ") " +
                        " OUTPUT INSERTED.id VALUES " +
                        " ( @idSolicitudOfertaLinea," +
                        "@codigo," +
                        "@descripcion," +
                        "@descuento_1,"+
                        "@descuento_2,"+
                        "@descuento_3,"+
                        "@descuento_4," +
                        "@descuento_5,"+
                        "@incremento,"+
                        "@numeroRedondeo,"+
                        "@tipo,"+
                        "@precioFijoDinamico,"+
                        "@precio,"+
                        "@idNomenclaturaPrecio,"+
                        "@descuentoMoneda,"+
                        "@AB_Cantidad_A,"+
                        "@AB_Cantidad_B,"+
                        "@AB_Porcentaje,"+
                        "@AB_idArticulo,"+
                        "@AB_idEmbalaje,"+
                        "@AB_Cancelado,"+
                        "@orden,"+
                        "@mensaje_Error," +
                        "@desactivado,"+
                        "@noAplicarTarifa,"+
                        "@aplicadaEnLinea "+
                        ") ";

                // Nullable values are sent as DBNull.Value when empty, because a SqlParameter
                // whose value is null is treated as not supplied rather than as SQL NULL.
                // idSolicitudOfertaLinea, codigo, descripcion, tipo, precioFijoDinamico and orden
                // are passed as they are.
                object[] arr_Parametros = new object[] {
                                                            new SqlParameter("@idSolicitudOfertaLinea",mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.idSolicitudOfertaLinea),
                                                            new SqlParameter("@codigo",mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.codigo),
                                                            new SqlParameter("@descripcion",mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descripcion),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_1 != null ? new SqlParameter("@descuento_1", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_1.Value) : new SqlParameter("@descuento_1", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_2 != null ? new SqlParameter("@descuento_2", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_2.Value) : new SqlParameter("@descuento_2", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_3 != null ? new SqlParameter("@descuento_3", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_3.Value) : new SqlParameter("@descuento_3", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_4 != null ? new SqlParameter("@descuento_4", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_4.Value) : new SqlParameter("@descuento_4", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_5 != null ? new SqlParameter("@descuento_5", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuento_5.Value) : new SqlParameter("@descuento_5", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.incremento != null ? new SqlParameter("@incremento", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.incremento.Value) : new SqlParameter("@incremento", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.numeroRedondeo != null ? new SqlParameter("@numeroRedondeo", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.numeroRedondeo.Value) : new SqlParameter("@numeroRedondeo", DBNull.Value),
                                                            new SqlParameter("@tipo",mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.tipo),
                                                            new SqlParameter("@precioFijoDinamico",mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.precioFijoDinamico),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.precio != null ? new SqlParameter("@precio", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.precio.Value) : new SqlParameter("@precio", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.idNomenclaturaPrecio != null ? new SqlParameter("@idNomenclaturaPrecio", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.idNomenclaturaPrecio.Value) : new SqlParameter("@idNomenclaturaPrecio", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuentoMoneda != null ? new SqlParameter("@descuentoMoneda", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.descuentoMoneda.Value) : new SqlParameter("@descuentoMoneda", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_A != null ? new SqlParameter("@AB_Cantidad_A", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_A.Value) : new SqlParameter("@AB_Cantidad_A", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_B != null ? new SqlParameter("@AB_Cantidad_B", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cantidad_B.Value) : new SqlParameter("@AB_Cantidad_B", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Porcentaje != null ? new SqlParameter("@AB_Porcentaje", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Porcentaje.Value) : new SqlParameter("@AB_Porcentaje", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idArticulo != null ? new SqlParameter("@AB_idArticulo", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idArticulo.Value) : new SqlParameter("@AB_idArticulo", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idEmbalaje != null ? new SqlParameter("@AB_idEmbalaje", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_idEmbalaje.Value) : new SqlParameter("@AB_idEmbalaje", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cancelado != null ? new SqlParameter("@AB_Cancelado", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.AB_Cancelado.Value) : new SqlParameter("@AB_Cancelado", DBNull.Value),
                                                            new SqlParameter("@orden",mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.orden),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.mensaje_Error != null ? new SqlParameter("@mensaje_Error", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.mensaje_Error) : new SqlParameter("@mensaje_Error", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.desactivado != null ? new SqlParameter("@desactivado", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.desactivado.Value) : new SqlParameter("@desactivado", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.noAplicarTarifa != null ? new SqlParameter("@noAplicarTarifa", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.noAplicarTarifa.Value) : new SqlParameter("@noAplicarTarifa", DBNull.Value),
                                                            mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.aplicadaEnLinea != null ? new SqlParameter("@aplicadaEnLinea", mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.aplicadaEnLinea.Value) : new SqlParameter("@aplicadaEnLinea", DBNull.Value)
                                                        };
                                                    
                // Single requires exactly one returned row. The chained assignment writes the new
                // id both to the returned model and to the caller's object, not to the working
                // copy.
                mdl_INTERNO_ValorDevuelto_Modelo.Id = _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.id = selsaroEntities.Database.SqlQuery<Int64>(str_SQL, arr_Parametros).Single();

                // Conditions are written only after the parent row exists, because each one needs
                // the new id.
                if (_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes != null && _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Count > 0)
                {
                    COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos();
                    foreach (COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes in _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes)
                    {
                        // Links the condition to the row just inserted, and does so on the
                        // caller's condition object itself.
                        mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.idSolicitudOfertaLineaTarifaPromocion = mdl_INTERNO_ValorDevuelto_Modelo.Id;

                        //Guardar
                        obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos.Insertar(mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes);
                    }
                }

                //Trazabilidad
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_SolicitudesOfertaLineas_TarifasPromociones), mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Registrado, _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion, selsaroEntities);
            }
            catch (Control_Errores)
            {
                // Errors raised by the condition inserts or by traceability, when already in
                // Control_Errores form, pass up unchanged.
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "COM_SolicitudesOfertaLineas_TarifasPromociones_Datos/Insertar", true);
            }
            finally
            {
                // Closes and disposes the context on every path, including after an exception.
                selsaroEntities.Database.Connection.Close();
                selsaroEntities.Dispose();
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Cancela las promociones A/B de las líneas indicadas.
        /// </summary>
        /// <param name="_lst_idSolicitudOfertaLinea">Ids de las SolicitudesOfertaLineas</param>
        public INTERNO_ValorDevuelto_Modelo Desactivar(List<long> _lst_idSolicitudOfertaLinea)
        {
            // Sets AB_Cancelado to 1 on the rows of the listed lines whose AB_Cantidad_A is
            // neither null nor 0. For example, a line with rows whose AB_Cantidad_A is 3, NULL and
            // 0 changes only the first row.
            Selsaro_Entities selsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // Success is reported no matter how many rows were updated, because the count from
            // ExecuteSqlCommand is not checked.
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                selsaroEntities = new Selsaro_Entities();
                selsaroEntities.Configuration.LazyLoadingEnabled = false;

                // The ids go into the IN clause as text built by the helper, so no SqlParameter is
                // passed below.
                string str_Where = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idSolicitudOfertaLinea);

                string str_SQL = " UPDATE COM_SolicitudesOfertaLineas_TarifasPromociones" +
                                 " SET AB_Cancelado= 1 " +
                                 " WHERE idSolicitudOfertaLinea in (" + str_Where + ") AND AB_Cantidad_A is not null AND AB_Cantidad_A <> 0 ";

                // A single UPDATE statement changes all matching rows of all listed lines at once.
                selsaroEntities.Database.ExecuteSqlCommand(str_SQL);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "COM_SolicitudesOfertaLineas_TarifasPromociones_Datos/Desactivar", true);
            }
            finally
            {
                selsaroEntities.Database.Connection.Close();
                // The context is disposed after the update whether it succeeded or failed.
                selsaroEntities.Dispose();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Borrar todos los registros de una línea.
        /// </summary>
        /// <param name="_lng_idSolicitudOfertaLinea">Id de la SolicitudOfertaLinea</param>
        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_idSolicitudOfertaLinea)
        {
            // Deletes every row of one line with a single DELETE; it returns success even when
            // there were no rows.
            Selsaro_Entities selsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                selsaroEntities = new Selsaro_Entities();
                selsaroEntities.Configuration.LazyLoadingEnabled = false;

                // The id is a long turned into text, so the SQL holds only digits and an optional
                // minus sign.
                string str_SQL = " DELETE FROM COM_SolicitudesOfertaLineas_TarifasPromociones" +
                                 " WHERE idSolicitudOfertaLinea=" + _lng_idSolicitudOfertaLinea.ToString();

                // Only this table is touched here; nothing in this method deletes conditions rows.
                selsaroEntities.Database.ExecuteSqlCommand(str_SQL);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "COM_SolicitudesOfertaLineas_TarifasPromociones_Datos/Borrar", true);
            }
            finally
            {
                selsaroEntities.Database.Connection.Close();
                // The connection is closed and the context disposed on success and on failure.
                selsaroEntities.Dispose();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
    }
}
