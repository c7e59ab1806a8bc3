/*
 * Reads, inserts, cancels and deletes the tariff and promotion rows attached to goods-receipt
 * lines in COM_EntradasMercanciaLineas_TarifasPromociones, using raw SQL through an Entity
 * Framework context that each method creates and disposes itself. Obtener_Listado loads one line's
 * rows into a shared field, then starts one worker thread that loads the conditions for all of
 * those rows into a second shared field. It polls a completion flag until the worker finishes,
 * then attaches each row's conditions by matching the row's Id against the condition's
 * Id_Auxiliar. Insertar writes one row, returns its new id and records traceability through the
 * same context. Desactivar and Borrar act on all matching rows of the given lines in one
 * statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;

using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Instance fields carry the loaded rows, their conditions and the completion flags between
    /// Obtener_Listado and its worker thread, so a call's results stay in these fields until the
    /// next call on the same instance overwrites them.
    /// </summary>
    public class COM_EntradasMercanciaLineas_TarifasPromociones_Datos
    {

        /// <summary>
        /// Rows returned by the last Obtener_Listado call; the worker reads their Id values from
        /// here, and Obtener_Listado returns this same list object.
        /// </summary>
        private List<INTERNO_TarifaPromocion_VentasCompras_Modelo> g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo = null;
        /// <summary>
        /// Number of worker threads and the size of the flag array; with the value 1 the only flag
        /// is index 0, which is the one the worker sets.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_Listado = 1;
        /// <summary>
        /// One completion flag per worker; Obtener_Listado clears them before starting the thread
        /// and waits until every one is true.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener_Listado = new bool[g_int_TotalHilos_Obtener_Listado];
        /// <summary>
        /// Conditions for every loaded row, written by the worker thread and afterwards split among
        /// the rows by Id_Auxiliar.
        /// </summary>
        private List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo = null;
        /// <summary>
        /// Returns the tariff and promotion rows of one goods-receipt line with their conditions
        /// attached; when the line has no rows the empty list from the query is returned and no
        /// thread is started.
        /// </summary>
        public List<INTERNO_TarifaPromocion_VentasCompras_Modelo> Obtener_Listado(long _lng_idEntradaMercanciaLinea)
        {
            Selsaro_Entities mdb_Selsaro_Entities = null;

            try
            {
                mdb_Selsaro_Entities = new Selsaro_Entities();
                mdb_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Column aliases match the property names of
                // INTERNO_TarifaPromocion_VentasCompras_Modelo, which is how Database.SqlQuery
                // fills the model. Some columns are fixed for every row: TarifaPromocion_Id is -1,
                // Modificable is 1, TarifaPromocion_ClienteProveedor takes the supplier code
                // constant, and the AportacionProveedor and LibreObligatorio columns are NULL. The
                // three LEFT JOINs keep rows that have no price nomenclature, article or
                // packaging, returning NULL in the joined columns.
                string l_str_SQL = " SELECT TarifaPromocion_Id=convert(bigint,-1), " +
                " TarifaPromocion_Codigo = COM_EntradasMercanciaLineas_TarifasPromociones.codigo," +
                "TarifaPromocion_Descripcion = COM_EntradasMercanciaLineas_TarifasPromociones.descripcion," +
                "TarifaPromocion_Descuento_1 = COM_EntradasMercanciaLineas_TarifasPromociones.descuento_1," +
                "TarifaPromocion_Descuento_2 = COM_EntradasMercanciaLineas_TarifasPromociones.descuento_2," +
                "TarifaPromocion_Descuento_3 = COM_EntradasMercanciaLineas_TarifasPromociones.descuento_3," +
                "TarifaPromocion_Descuento_4 = COM_EntradasMercanciaLineas_TarifasPromociones.descuento_4," +
                "TarifaPromocion_Descuento_5 = COM_EntradasMercanciaLineas_TarifasPromociones.descuento_5," +
                "TarifaPromocion_Incremento = COM_EntradasMercanciaLineas_TarifasPromociones.incremento," +
                "TarifaPromocion_NumeroRedondeo = COM_EntradasMercanciaLineas_TarifasPromociones.numeroRedondeo," +
                "TarifaPromocion_ClienteProveedor = " + Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO.ToString() + "," +
                "TarifaPromocion_AportacionProveedor_Porcentaje = NULL ," +
                "TarifaPromocion_AportacionProveedor_Tipo = NULL ," +
                "TarifaPromocion_Tipo = COM_EntradasMercanciaLineas_TarifasPromociones.tipo," +
                "TarifaPromocion_PrecioFijoDinamico = COM_EntradasMercanciaLineas_TarifasPromociones.precioFijoDinamico," +
                "TarifaPromocion_Precio = COM_EntradasMercanciaLineas_TarifasPromociones.precio," +
                "Id = COM_EntradasMercanciaLineas_TarifasPromociones.id," +
                "Orden = COM_EntradasMercanciaLineas_TarifasPromociones.orden," +
                "LibreObligatorio = NULL ," +
                "NoAplicarTarifa = COM_EntradasMercanciaLineas_TarifasPromociones.noAplicarTarifa," +
                "Mensaje_Error = COM_EntradasMercanciaLineas_TarifasPromociones.mensaje_Error," +
                "Modificable = convert(bit,1) ," +
                "Desactivado = COM_EntradasMercanciaLineas_TarifasPromociones.desactivado," +
                "AplicadaEnLinea = COM_EntradasMercanciaLineas_TarifasPromociones.aplicadaEnLinea," +
                "TarifaPromocion_NomenclaturaPrecio_Id = COM_EntradasMercanciaLineas_TarifasPromociones.idNomenclaturaPrecio," +
                "TarifaPromocion_NomenclaturaPrecio_Codigo = MAE_NomenclaturasPrecios.codigo," +
                "TarifaPromocion_NomenclaturaPrecio_Descripcion = MAE_NomenclaturasPrecios.descripcion," +
                "TarifaPromocion_NomenclaturaPrecio_FechaBorrado = MAE_NomenclaturasPrecios.fechaBorrado," +
                "TarifaPromocion_DescuentoMoneda = COM_EntradasMercanciaLineas_TarifasPromociones.descuentoMoneda," +

                "TarifaPromocion_AB_Cantidad_A = COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_A," +
                "TarifaPromocion_AB_Cantidad_B = COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_B," +
                "TarifaPromocion_AB_Porcentaje = COM_EntradasMercanciaLineas_TarifasPromociones.AB_Porcentaje," +
                "TarifaPromocion_AB_Articulo_id = COM_EntradasMercanciaLineas_TarifasPromociones.AB_idArticulo," +
                "TarifaPromocion_AB_Articulo_Codigo = MAE_Articulos.codigo," +
                "TarifaPromocion_AB_Articulo_Descripcion = MAE_Articulos.descripcion," +
                "TarifaPromocion_AB_Articulo_FechaBorrado = MAE_Articulos.fechaBorrado," +
                "TarifaPromocion_AB_Embalaje_id = COM_EntradasMercanciaLineas_TarifasPromociones.AB_idEmbalaje," +
                "TarifaPromocion_AB_Embalaje_Codigo = MAE_Embalajes.codigo," +
                "TarifaPromocion_AB_Embalaje_Descripcion = MAE_Embalajes.descripcion," +
                "TarifaPromocion_AB_Embalaje_FechaBorrado = MAE_Embalajes.fechaBorrado," +
                "TarifaPromocion_AB_Cancelado = COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cancelado" +
                " FROM COM_EntradasMercanciaLineas_TarifasPromociones" +
                " LEFT JOIN MAE_NomenclaturasPrecios" +
                " ON COM_EntradasMercanciaLineas_TarifasPromociones.idNomenclaturaPrecio = MAE_NomenclaturasPrecios.id" +
                " LEFT JOIN MAE_Articulos" +
                " ON COM_EntradasMercanciaLineas_TarifasPromociones.AB_idArticulo = MAE_Articulos.id" +
                " LEFT JOIN MAE_Embalajes" +
                " ON COM_EntradasMercanciaLineas_TarifasPromociones.AB_idEmbalaje = MAE_Embalajes.id" +
                " WHERE " +
                " COM_EntradasMercanciaLineas_TarifasPromociones.idEntradaMercanciaLinea=@idEntradaMercanciaLinea ";

                // The line id is sent as a SQL parameter instead of being concatenated into the
                // query text.
                object[] l_obj_ParametrosConsulta = { new SqlParameter("@idEntradaMercanciaLinea", _lng_idEntradaMercanciaLinea)  };

                // ToList runs the query immediately, while the context is still open; the result
                // is stored in the field because the worker thread reads it from there.
                g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo = mdb_Selsaro_Entities.Database.SqlQuery<INTERNO_TarifaPromocion_VentasCompras_Modelo>(l_str_SQL, l_obj_ParametrosConsulta).ToList(); ;

                // ToList gives an empty list rather than null when nothing matches, so the Count
                // test is what decides whether conditions are loaded.
                if ((g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo != null) && (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Count() > 0))
                {

                    // Flags are reset before the thread starts; without this, flags left true by
                    // an earlier call on this instance would end the wait at once and the
                    // conditions would be read before they are loaded.
                    for (int i = 0; i < g_int_TotalHilos_Obtener_Listado; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener_Listado[i] = false;
                    }

                    // The worker takes no arguments; it reads the row list from one field and
                    // writes the conditions into another.
                    ThreadStart l_thr_HilosEjecutar = Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener;

                    Thread l_thr_HiloEjecucion = new Thread(l_thr_HilosEjecutar);

                    // The condition load runs on its own thread while the current thread only
                    // waits for it in the loop below.
                    l_thr_HiloEjecucion.Start();

                    bool l_bol_Terminados = false;
                    // Polls the flags until all are true; the worker sets its flag in a finally
                    // block, so the wait also ends when its load fails.
                    while (!l_bol_Terminados)
                    {
                        l_bol_Terminados = true;

                        foreach (bool bol in g_bol_Hilos_Terminados_Obtener_Listado)
                        {
                            if (!bol)
                            {
                                l_bol_Terminados = false;
                                break;
                            }
                        }

                        // Pauses 10 ms between checks instead of spinning continuously.
                        Thread.Sleep(10);

                    }

                    //Rellenar las tarifas...
                    foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo in g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo)
                    {

                        // Only rows whose Condicionantes is already non-null after the query get
                        // their list replaced; rows where it is null keep null.
                        if (mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes != null)
                        {
                            if ((g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo != null) && (g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Count() > 0))
                            {

                                // Picks the conditions whose Id_Auxiliar equals this row's Id: for
                                // a row with Id 57, every condition with Id_Auxiliar 57 goes into
                                // its list, and a row with no matching condition gets an empty
                                // list.
                                mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes = g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo.Where(m => m.Id_Auxiliar == mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Id).ToList();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores me)
            {
                // Errors already raised as Control_Errores pass up unchanged; any other exception
                // is wrapped below with this method's path as its location.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_TarifasPromociones_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on failure, closing the connection and releasing the context
                // created at the start of the method.
                mdb_Selsaro_Entities.Database.Connection.Close();
                mdb_Selsaro_Entities.Dispose();
            }

            // Returns the field itself, so the caller receives the same list object this instance
            // keeps.
            return g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo;
        }

        /// <summary>
        /// Worker body for Obtener_Listado: loads the conditions for all loaded rows in a single
        /// call by passing their Ids.
        /// </summary>
        private void Obtener_TarifasPromocionesCondicionantes_Modelo_Obtener()
        {

            try
            {

                COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos mdl_TarifaPromocion_Condicionante_Datos = new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos();

                // The Ids come from the Id column of the loaded rows, which the query fills from
                // the rows' own id column.
                g_lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo = mdl_TarifaPromocion_Condicionante_Datos.Obtener_Listado_Por_idsEntradaMercanciaLineaTarifaPromocion(g_lst_INTERNO_TarifaPromocion_VentasCompras_Modelo.Select(m => m.Id).ToList());
            }
            catch (Control_Errores me)
            {
            }
            finally
            {

                // Set in finally so the flag becomes true whether the load succeeded or raised a
                // Control_Errores; this flag is the only signal Obtener_Listado waits on.
                g_bol_Hilos_Terminados_Obtener_Listado[0] = true;

            }
        }

        /// <summary>
        /// Inserts one tariff or promotion row and returns a result model that carries the
        /// generated id and the Insertar action type.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_EntradasMercanciaLineas_TarifasPromociones _mdl_COM_EntradasMercanciaLineas_TarifasPromociones)
        {
            Selsaro_Entities mdb_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {

                mdb_Selsaro_Entities = new Selsaro_Entities();

                COM_EntradasMercanciaLineas_TarifasPromociones l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones = new COM_EntradasMercanciaLineas_TarifasPromociones();
                // Left empty and handed to the traceability call as the previous state, since a
                // newly inserted row has none.
                COM_EntradasMercanciaLineas_TarifasPromociones mdl_UltimoCOM_EntradasMercanciaLineas_TarifasPromociones = new COM_EntradasMercanciaLineas_TarifasPromociones();



                l_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;

                // The argument's properties are copied into a local entity, which is the one that
                // receives the new id; this method does not write to the argument afterwards.
                Funciones.CopiarPropiedadesObjetos<COM_EntradasMercanciaLineas_TarifasPromociones, COM_EntradasMercanciaLineas_TarifasPromociones>(_mdl_COM_EntradasMercanciaLineas_TarifasPromociones, l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones, false, false);

                // OUTPUT INSERTED.id makes the same statement return the identity value generated
                // for the new row, so no second query is needed to read it.
                string l_str_SQL = " INSERT INTO COM_EntradasMercanciaLineas_TarifasPromociones " +
                                    "(idEntradaMercanciaLinea,codigo,descripcion,descuento_1,descuento_2,descuento_3,descuento_4,descuento_5,incremento,numeroRedondeo,tipo,precioFijoDinamico,precio,idNomenclaturaPrecio," +
                                    "descuentoMoneda,AB_Cantidad_A,AB_Cantidad_B,AB_Porcentaje,AB_idArticulo,AB_idEmbalaje,AB_Cancelado,orden,mensaje_Error,desactivado,noAplicarTarifa,aplicadaEnLinea ) " +
                                    " OUTPUT INSERTED.id VALUES " +
                                    " ( @idEntradaMercanciaLinea,@codigo,@descripcion,@descuento_1,@descuento_2,@descuento_3,@descuento_4,@descuento_5,@incremento,@numeroRedondeo,@tipo,@precioFijoDinamico,@precio,@idNomenclaturaPrecio," +
                                    "@descuentoMoneda,@AB_Cantidad_A,@AB_Cantidad_B,@AB_Porcentaje,@AB_idArticulo,@AB_idEmbalaje,@AB_Cancelado,@orden,@mensaje_Error,@desactivado,@noAplicarTarifa,@aplicadaEnLinea ) ";


                // Nullable values are sent as DBNull.Value when empty because a SqlParameter whose
                // Value is null is treated as not supplied; codigo, descripcion, tipo,
                // precioFijoDinamico and orden are passed as they are. The order of this array
                // need not follow the column list, since parameters bind by name.
                object[] l_obj_ParametrosConsulta = { 
                                                 new SqlParameter("@idEntradaMercanciaLinea", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.idEntradaMercanciaLinea),
                                                 new SqlParameter("@codigo", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.codigo),
                                                 new SqlParameter("@descripcion", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descripcion),

                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_1!=null)?new SqlParameter("@descuento_1", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_1.Value) : new SqlParameter("@descuento_1", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_2!=null)?new SqlParameter("@descuento_2", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_2.Value) : new SqlParameter("@descuento_2", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_3!=null)?new SqlParameter("@descuento_3", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_3.Value) : new SqlParameter("@descuento_3", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_4!=null)?new SqlParameter("@descuento_4", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_4.Value) : new SqlParameter("@descuento_4", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_5!=null)?new SqlParameter("@descuento_5", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_5.Value) : new SqlParameter("@descuento_5", DBNull.Value),

                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.incremento!=null)?new SqlParameter("@incremento", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.incremento.Value) : new SqlParameter("@incremento", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.numeroRedondeo!=null)?new SqlParameter("@numeroRedondeo", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.numeroRedondeo.Value) : new SqlParameter("@numeroRedondeo", DBNull.Value),
                                                 new SqlParameter("@tipo", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.tipo),
                                                 new SqlParameter("@precioFijoDinamico", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.precioFijoDinamico),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.precio!=null)?new SqlParameter("@precio", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.precio.Value) : new SqlParameter("@precio", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.idNomenclaturaPrecio!=null)?new SqlParameter("@idNomenclaturaPrecio", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.idNomenclaturaPrecio.Value) : new SqlParameter("@idNomenclaturaPrecio", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuentoMoneda!=null)?new SqlParameter("@descuentoMoneda", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.descuentoMoneda.Value) : new SqlParameter("@descuentoMoneda", DBNull.Value),

                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_A!=null)?new SqlParameter("@AB_Cantidad_A", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_A.Value) : new SqlParameter("@AB_Cantidad_A", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_B!=null)?new SqlParameter("@AB_Cantidad_B", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_B.Value) : new SqlParameter("@AB_Cantidad_B", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Porcentaje!=null)?new SqlParameter("@AB_Porcentaje", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Porcentaje.Value) : new SqlParameter("@AB_Porcentaje", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_idArticulo!=null)?new SqlParameter("@AB_idArticulo", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_idArticulo.Value) : new SqlParameter("@AB_idArticulo", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_idEmbalaje!=null)?new SqlParameter("@AB_idEmbalaje", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_idEmbalaje.Value) : new SqlParameter("@AB_idEmbalaje", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cancelado!=null)?new SqlParameter("@AB_Cancelado", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cancelado.Value) : new SqlParameter("@AB_Cancelado", DBNull.Value),

                                                 new SqlParameter("@orden", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.orden),
                                                 (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.mensaje_Error != null) ? new SqlParameter("@mensaje_Error", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.mensaje_Error) : new SqlParameter("@mensaje_Error", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.desactivado!=null)?new SqlParameter("@desactivado", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.desactivado.Value) : new SqlParameter("@desactivado", DBNull.Value),
                                                (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.noAplicarTarifa!=null)?new SqlParameter("@noAplicarTarifa", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.noAplicarTarifa.Value) : new SqlParameter("@noAplicarTarifa", DBNull.Value),
                                                 (l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.aplicadaEnLinea!=null)?new SqlParameter("@aplicadaEnLinea", l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.aplicadaEnLinea.Value) : new SqlParameter("@aplicadaEnLinea", DBNull.Value)
                                               };


                // Single expects exactly the one row produced by the OUTPUT clause; the id is
                // stored on both the local entity and the returned model before traceability is
                // recorded with the same context.
                l_mdl_INTERNO_ValorDevuelto_Modelo.Id = l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones.id = mdb_Selsaro_Entities.Database.SqlQuery<long>(l_str_SQL, l_obj_ParametrosConsulta).Single();

                // GRABAR LA TRAZABILIDAD!!
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas_TarifasPromociones), mdl_UltimoCOM_EntradasMercanciaLineas_TarifasPromociones, l_mdl_COM_EntradasMercanciaLineas_TarifasPromociones, l_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion, mdb_Selsaro_Entities);

            }
            catch (Control_Errores ee)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_TarifasPromociones_Datos/Insertar", true);
            }
            finally
            {
                mdb_Selsaro_Entities.Database.Connection.Close();
                mdb_Selsaro_Entities.Dispose();
            }
            return l_mdl_INTERNO_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Sets AB_Cancelado to 1 on the rows of the given lines whose AB_Cantidad_A is set and
        /// non-zero; other rows of those lines are left unchanged and nothing is deleted.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Desactivar(List<long> _lst_idEntradaMercanciaLinea)
        {
            Selsaro_Entities mdb_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {

                mdb_Selsaro_Entities = new Selsaro_Entities();
                mdb_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Turns the id list into the text placed inside the IN (...) clause of the
                // statement below.
                string l_str_idEntradaMercanciaLinea = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEntradaMercanciaLinea);
                string l_str_SQL2 = " UPDATE COM_EntradasMercanciaLineas_TarifasPromociones SET AB_Cancelado= 1  WHERE " +
                             "idEntradaMercanciaLinea in (" + l_str_idEntradaMercanciaLinea + ") AND AB_Cantidad_A is not null AND AB_Cantidad_A <> 0 ";

                mdb_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL2);

            }
            catch (Control_Errores ee)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_TarifasPromociones_Datos/Desactivar", true);
            }
            finally
            {
                mdb_Selsaro_Entities.Database.Connection.Close();
                mdb_Selsaro_Entities.Dispose();
            }
            return l_mdl_INTERNO_ValorDevuelto_Modelo;
        }

        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_idEntradaMercanciaLinea)
        {
            Selsaro_Entities mdb_Selsaro_Entities = null;

            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                 mdb_Selsaro_Entities = new Selsaro_Entities();
                mdb_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The long id is written into the SQL text as its decimal string instead of being
                // sent as a parameter.
                string l_str_SQL = " DELETE FROM COM_EntradasMercanciaLineas_TarifasPromociones WHERE idEntradaMercanciaLinea=" +  _lng_idEntradaMercanciaLinea.ToString();
                   
                mdb_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQL);

            }
            catch (Control_Errores ee)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_TarifasPromociones_Datos/Borrar", true);
            }
            finally
            {
                mdb_Selsaro_Entities.Database.Connection.Close();
                mdb_Selsaro_Entities.Dispose();
            }
            return l_mdl_INTERNO_ValorDevuelto_Modelo;
        }




    }
}
