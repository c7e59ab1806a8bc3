/*
 * Reads purchase order lines from the COM_PedidosComprasLineas table with raw SQL through an
 * Entity Framework context, returning line ids, header ids, line entities, or the text of a joined
 * SELECT. Each public method creates its own Selsaro_Entities context, filters out rows whose
 * fechaBorrado is set, runs the query to completion, and closes and disposes the context in
 * finally. Control_Errores passes through unchanged, and any other exception is wrapped in one
 * with the method's location text. The header-based simple loader fills a shared line list, starts
 * a worker thread that loads article models by reflection, and polls a shared array of done flags
 * before attaching each article to its line. The worker reads the line list the caller has just
 * filled, so that list must be populated before the thread starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Transactions;

using BrireRio;

using Selsaro_Aplicacion.General;
using Selsaro_General;
using System.Threading;

/// <summary>
/// Contains the CalraVo._1_Datos classes.
/// </summary>
namespace CalraVo._1_Datos
{
    /// <summary>
    /// Contains the COM_PedidosComprasLineas_Datos class.
    /// </summary>
    public partial class COM_PedidosComprasLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Loads the GEN_TiposCompraVenta record for the idTipoCompraVenta of the shared internal
        /// model and stores it on that model. A Control_Errores from the lookup is swallowed,
        /// leaving the property as it was. Any other exception type is not caught here but still
        /// passes through finally.
        /// </summary>
        private void Obtener_TipoCompraVenta_InternoModelo()
        {
            try
            {
                g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_InternoModelo.idTipoCompraVenta);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            finally
            {
                // Slot 3 of g_bol_Hilos_Terminados_InternoModelo marks this task as finished, and
                // it is set even when the lookup fails. Without it, any code that waits for all
                // slots of that array to become true would not see this task complete.
                g_bol_Hilos_Terminados_InternoModelo[3] = true;
            }
        }
        /// <summary>
        /// This is the base SELECT for the internal line model. It uses LEFT JOINs so that lines
        /// without a type, article or warehouse are still returned with null lookup columns. No
        /// WHERE clause is included, so callers append their own filter. Articulo_ImpuestoTipo is
        /// read from MAE_Articulos.idImpuestoTipo.
        /// </summary>
        private string Obtener_Consulta_Interno_Modelo()
        {
            // Each alias before "=" becomes the result column name, so renaming one changes the
            // name a caller sees when reading the rows. The string starts with a space and ends
            // without one, so any text appended to it must begin with its own leading space.
            return " SELECT "
                 + "id = COM_PedidosComprasLineas.id,"
                 + "cantidad = COM_PedidosComprasLineas.cantidad,"
                 + "segundaUnidad_cantidad = COM_PedidosComprasLineas.segundaUnidad_cantidad,"
                 + "precio = COM_PedidosComprasLineas.precio,"
                 + "descuentoGeneral = COM_PedidosComprasLineas.descuentoGeneral,"
                 + "importe = COM_PedidosComprasLineas.importe,"
                 + "segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,"
                 + "numeroLinea = COM_PedidosComprasLineas.numeroLinea,"
                 + "idPedidoCompraCabecera = COM_PedidosComprasLineas.idPedidoCompraCabecera,"
                 + "idArticulo = COM_PedidosComprasLineas.idArticulo,"
                 + "idImpuestoTipo = COM_PedidosComprasLineas.idImpuestoTipo,"
                 + "idAlmacen = COM_PedidosComprasLineas.idAlmacen,"
                 + "idEmbalaje = COM_PedidosComprasLineas.idEmbalaje,"
                 + "segundaUnidad_idEmbalaje = COM_PedidosComprasLineas.segundaUnidad_idEmbalaje,"
                 + "idPedidoCompraLinea_Padre = COM_PedidosComprasLineas.idPedidoCompraLinea_Padre,"
                 + "idTipoCompraVenta = COM_PedidosComprasLineas.idTipoCompraVenta,"
                 + "TipoCompraVenta_Codigo = GEN_TiposCompraVenta.codigo,"
                 + "TipoCompraVenta_Descripcion = GEN_TiposCompraVenta.descripcion,"
                 + "TipoCompraVenta_Opcion = GEN_TiposCompraVenta.opcion,"
                 + "TipoCompraVenta_FechaBorrado = GEN_TiposCompraVenta.fechaBorrado,"
                 + "Articulo_Codigo = MAE_Articulos.codigo,"
                 + "Articulo_Descripcion = MAE_Articulos.descripcion,"
                 + "Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo,"
                 + "Articulo_TipoTrazabilidad = MAE_Articulos.tipoTrazabilidad_Entradas,"
                 + "Almacen_Codigo = GEN_Almacenes.codigo,"
                 + "Almacen_Descripcion = GEN_Almacenes.descripcion "
                 + "FROM COM_PedidosComprasLineas LEFT JOIN GEN_TiposCompraVenta ON COM_PedidosComprasLineas.idTipoCompraVenta = GEN_TiposCompraVenta.id "
                 + "LEFT JOIN MAE_Articulos ON COM_PedidosComprasLineas.idArticulo = MAE_Articulos.id "
                 + "LEFT JOIN GEN_Almacenes ON COM_PedidosComprasLineas.idAlmacen = GEN_Almacenes.id";
        }

        #region Obtener_IdsPedidoCompraLinea_PorCabecera

        /// <summary>
        /// Purpose: Get the PedidosCompraLinea identifiers list by header.
        /// </summary>
        /// <param name="_lng_idPedidoCompraCabecera">Header identifier.</param>
        /// <returns>List (long).</returns>
        public List<long> Obtener_IdsPedidoCompraLinea_PorCabecera(long _lng_idPedidoCompraCabecera)
        {
            // The context starts as null and is created inside try, so the finally block always
            // works with the instance made by this call.
            Selsaro_Entities bde = null;

            // This starts as an empty list, so the caller gets an empty list and not null when the
            // header has no undeleted lines.
            List<long> lst_COM_PedidosComprasLineas = new List<long>();

            try
            {
                bde = new Selsaro_Entities();

                bde.Configuration.LazyLoadingEnabled = false;

                // With ORDER BY numeroLinea DESC the ids come back highest line number first. For
                // example, lines numbered 1, 2 and 3 with ids 40, 41 and 42 return [42, 41, 40].
                string ste_Consulta_SQL = " SELECT COM_PedidosComprasLineas.id FROM COM_PedidosComprasLineas WHERE "
                                        + " COM_PedidosComprasLineas.fechaBorrado IS null " +
                                        " AND COM_PedidosComprasLineas.idPedidoCompraCabecera=@idPedidoCompraCabecera " +
                                        " ORDER BY COM_PedidosComprasLineas.numeroLinea DESC ";

                // The header id is sent as a SqlParameter whose name matches
                // @idPedidoCompraCabecera in the query, so the value is not written into the SQL
                // text.
                object[] obj_ConsultaParametrizada = new object[] 
                                                                           { 
                                                                               new SqlParameter ("@idPedidoCompraCabecera", _lng_idPedidoCompraCabecera)
                                                                           };

                // ToList runs the query at once. This is needed because the context is disposed in
                // finally, and a deferred query enumerated after that would no longer have a
                // usable context.
                lst_COM_PedidosComprasLineas = bde.Database.SqlQuery<long>
                                                                (
                                                                    ste_Consulta_SQL,

                                                                    obj_ConsultaParametrizada
                                                                ).ToList();

            }
            catch (Control_Errores ex_ControlControlado) { throw; }
            catch (Exception ex_ControlNoControlado) { throw new Control_Errores("", ex_ControlNoControlado, "COM_PedidosComprasLineas_Datos/Obtener_IdsPedidoCompraLinea_PorCabecera", true); }
            finally
            {
                // Closing and disposing here runs both on success and when an exception is
                // rethrown, so each call releases its own connection.
                bde.Database.Connection.Close();
                bde.Dispose();
            }
            return lst_COM_PedidosComprasLineas;
        }

        #endregion

        #region Obtener_IdPedidosCompraCabecera_PorIdLinea

        public long Obtener_IdPedidosCompraCabecera_PorIdLinea(long _lng_idPedidosCompraLinea)
        {
            Selsaro_Entities bde = null;

            // If no undeleted line has the given id, FirstOrDefault on long yields 0 and
            // overwrites this -1. The method therefore returns 0 in that case.
            long lng_idPedidoCompraCabecera = -1;

            try
            {
                bde = new Selsaro_Entities();

                // Only undeleted lines are searched, so a line id whose row has fechaBorrado set
                // is treated the same as an id that does not exist.
                string ste_Consulta_SQL = " SELECT COM_PedidosComprasLineas.idPedidoCompraCabecera FROM COM_PedidosComprasLineas WHERE "
                                        + " COM_PedidosComprasLineas.fechaBorrado IS null " +
                                        " AND COM_PedidosComprasLineas.id=@id ";

                object[] obj_ConsultaParametrizada = new object[] 
                                                                           { 
                                                                               new SqlParameter ("@id", _lng_idPedidosCompraLinea)
                                                                           };

                // FirstOrDefault takes the first header id and executes the query before the
                // context is disposed in finally.
                lng_idPedidoCompraCabecera = bde.Database.SqlQuery<long>
                                                                (
                                                                    ste_Consulta_SQL,

                                                                    obj_ConsultaParametrizada
                                                                ).FirstOrDefault();

            }
            catch (Control_Errores ex_ControlControlado) { throw; }
            catch (Exception ex_ControlNoControlado) { throw new Control_Errores("", ex_ControlNoControlado, "COM_PedidosComprasLineas_Datos/Obtener_IdPedidosCompraCabecera_PorIdLinea", true); }
            finally
            {
                bde.Database.Connection.Close();
                bde.Dispose();
            }
            return lng_idPedidoCompraCabecera;
        }

        #endregion

        #region Obtener_IdsPedidosComprasCabecera_PorIdArticulo

        /// <summary>
        /// Purpose: Get the PedidosComprasCabecera identifiers list by Articulo.
        /// </summary>
        /// <returns>List (long).</returns>
        public List<long> Obtener_IdsPedidosComprasCabecera_PorIdArticulo(long _lng_idArticulo)
        {
            Selsaro_Entities bde = null;

            List<long> lst_COM_PedidosCompraLineas = null;

            try
            {
                bde = new Selsaro_Entities();

                // There is no DISTINCT, so one header id is returned once per undeleted line with
                // the article. For example, two lines of article 7 in header 12 yield [12, 12].
                string ste_Consulta_SQL = " SELECT COM_PedidosComprasLineas.idPedidoCompraCabecera FROM COM_PedidosComprasLineas WHERE "
                                        + " COM_PedidosComprasLineas.fechaBorrado IS null " +
                                        " AND COM_PedidosComprasLineas.idArticulo=@idArticulo ";

                object[] obj_ConsultaParametrizada = new object[] 
                                                                           { 
                                                                               new SqlParameter ("@idArticulo", _lng_idArticulo)
                                                                           };

                // ToList materializes the header ids while the context is still open. An article
                // with no undeleted lines gives an empty list.
                lst_COM_PedidosCompraLineas = bde.Database.SqlQuery<long>
                                                                (
                                                                    ste_Consulta_SQL,

                                                                    obj_ConsultaParametrizada
                                                                ).ToList();

            }
            catch (Control_Errores ex_ControlControlado) { throw; }
            catch (Exception ex_ControlNoControlado) { throw new Control_Errores("", ex_ControlNoControlado, "COM_PedidosComprasLineas_Datos/Obtener_IdsPedidosComprasCabecera_PorIdArticulo", true); }
            finally
            {
                // The connection is closed and the context disposed on every path, including the
                // wrapped-exception path.
                bde.Database.Connection.Close();
                bde.Dispose();
            }
            return lst_COM_PedidosCompraLineas;
        }

        #endregion

        #region Obtener_PedidoCompraLinea_PorCabecera_Simple

        /// <summary>
        /// Purpose: Get PedidoCompraLinea list model by PedidoCompraCabecera
        /// </summary>
        /// <param name="_lst_idsPedidoCompraCabecera">PedidoCompraCabecera identifiers.</param>
        /// <returns>List (PedidoCompraLinea).</returns>
        public List<COM_PedidosComprasLineas> Obtener_PedidoCompraLinea_PorCabecera_Simple(List<long> _lst_idsPedidoCompraCabecera)
        {
            Selsaro_Entities bde = null;

            try
            {
                bde = new Selsaro_Entities();

                // The shared field is replaced on every call. The worker thread started below
                // reads this same field to collect article ids.
                g_lst_COM_PedidosComprasLineas_PorCabecera_Simple = new List<COM_PedidosComprasLineas>();

                bde.Configuration.LazyLoadingEnabled = false;

                //Listado donde guardaremos los SqlParameter de la consulta
                List<SqlParameter> lst_SqlFiltros = new List<SqlParameter>();

                if (_lst_idsPedidoCompraCabecera != null && _lst_idsPedidoCompraCabecera.Count > 0)
                {
                    // The header ids are written straight into the IN list as text rather than
                    // passed as parameters, so lst_SqlFiltros stays empty. With a null or empty id
                    // list no query runs and the method returns an empty list.
                    string ste_IDs = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idsPedidoCompraCabecera);

                    string ste_Consulta_SQL = " SELECT COM_PedidosComprasLineas.id,COM_PedidosComprasLineas.idPedidoCompraCabecera,COM_PedidosComprasLineas.idTipoCompraVenta,COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor,COM_PedidosComprasLineas.idArticulo,COM_PedidosComprasLineas.idAlmacen,COM_PedidosComprasLineas.idUbicacion,COM_PedidosComprasLineas.idEmbalaje,COM_PedidosComprasLineas.segundaUnidad_idEmbalaje,COM_PedidosComprasLineas.idImpuestoTipo,COM_PedidosComprasLineas.idPedidoCompraLinea_Padre,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,COM_PedidosComprasLineas.idNomenclaturaPrecio,COM_PedidosComprasLineas.numeroLinea,COM_PedidosComprasLineas.cantidad,COM_PedidosComprasLineas.relacion,COM_PedidosComprasLineas.operacion,COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,COM_PedidosComprasLineas.segundaUnidad_relacion,COM_PedidosComprasLineas.segundaUnidad_cantidad,COM_PedidosComprasLineas.precio,COM_PedidosComprasLineas.numeroRedondeo,COM_PedidosComprasLineas.descuentoGeneral,COM_PedidosComprasLineas.importe,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion,COM_PedidosComprasLineas.fechaBorrado FROM COM_PedidosComprasLineas WHERE "
                                             + " COM_PedidosComprasLineas.fechaBorrado IS null "
                                             + "AND COM_PedidosComprasLineas.idPedidoCompraCabecera in ( " + ste_IDs + " ) ";

                    // The array is always empty because lst_SqlFiltros never receives a parameter,
                    // and the ids are already in the query text.
                    object[] obj_ConsultaParametrizada = lst_SqlFiltros.ToArray();

                    // Rows are mapped to COM_PedidosComprasLineas by column name. ToList runs the
                    // query before the context is disposed.
                    g_lst_COM_PedidosComprasLineas_PorCabecera_Simple = bde.Database.SqlQuery<COM_PedidosComprasLineas>
                                                                (
                                                                    ste_Consulta_SQL,
                                                                    obj_ConsultaParametrizada
                                                                ).ToList();

                    // Article lookup and its thread run only when at least one line was found, so
                    // an empty result skips the reflection load entirely.
                    if (g_lst_COM_PedidosComprasLineas_PorCabecera_Simple != null && g_lst_COM_PedidosComprasLineas_PorCabecera_Simple.Count > 0)
                    {
                        //Información a convertir de ID a MODELO.
                        for (int i = 0; i < g_int_TotalHilos_PorCabecera_Simple; i++)
                        {
                            // Every flag slot is reset to false before the worker starts. The wait
                            // loop below then waits for each slot, including any left true by an
                            // earlier call.
                            g_bol_Hilos_Terminados_PorCabecera_Simple[i] = false;
                        }

                        // The worker runs Obtener_Articulos_Modelo_Obtener_PorCabecera_Simple,
                        // which reads the line list filled above and writes
                        // g_lst_MAE_Articulos_PorCabecera_Simple.
                        ThreadStart ths_Hilo = Obtener_Articulos_Modelo_Obtener_PorCabecera_Simple;
                        Thread thr_1 = new Thread(ths_Hilo);
                        thr_1.Start();

                        // The loop exits only when every entry in
                        // g_bol_Hilos_Terminados_PorCabecera_Simple is true. Each pass assumes all
                        // are done and clears that assumption on the first false it finds.
                        bool bol_TodosHilosTerminados = false;
                        while (bol_TodosHilosTerminados == false)
                        {
                            bol_TodosHilosTerminados = true;
                            foreach (bool b in g_bol_Hilos_Terminados_PorCabecera_Simple)
                            {
                                if (b == false)
                                {
                                    bol_TodosHilosTerminados = false;
                                    break;
                                }
                            }

                            // The loop sleeps 10 ms between checks. For example, a worker that
                            // finishes after 35 ms is noticed after about four passes.
                            Thread.Sleep(10);
                        }

                        // Each line gets the first article whose id equals its idArticulo, or null
                        // when the article list has no such id.
                        foreach (COM_PedidosComprasLineas mdl_COM_PedidosComprasLineas in g_lst_COM_PedidosComprasLineas_PorCabecera_Simple)
                        {
                            // When the article list is null or empty, for example after the worker
                            // swallowed an error, MAE_Articulos is left unset on every line.
                            if (g_lst_MAE_Articulos_PorCabecera_Simple != null && g_lst_MAE_Articulos_PorCabecera_Simple.Count > 0)
                            {
                                mdl_COM_PedidosComprasLineas.MAE_Articulos = g_lst_MAE_Articulos_PorCabecera_Simple.Where(m => m.id == mdl_COM_PedidosComprasLineas.idArticulo).FirstOrDefault();
                            }
                        }

                    }
                }
            }
            catch (Control_Errores ex_ControlControlado) { throw; }
            catch (Exception ex_ControlNoControlado) { throw new Control_Errores("", ex_ControlNoControlado, "COM_PedidosComprasLineas_Datos/Obtener_PedidoCompraLinea_PorCabecera_Simple", true); }
            finally
            {
                bde.Database.Connection.Close();
                bde.Dispose();
            }
            // This returns the shared field, which is reset to an empty list at the start of each
            // call on this instance.
            return g_lst_COM_PedidosComprasLineas_PorCabecera_Simple;
        }

        /// <summary>
        /// Runs on the worker thread started by Obtener_PedidoCompraLinea_PorCabecera_Simple. It
        /// loads article models for every line in the shared list and then sets flag slot 0 so the
        /// waiting loop can finish.
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_PorCabecera_Simple()
        {
            try
            {
                // The library path, the type name and the method name all come from Variables. The
                // DLL is loaded from the folder G_STR_LIBRERIA_RUTAINICIAL, and the type is found
                // as namespace-qualified name G_STR_LIBRERIA_MAESTROS plus "." plus
                // G_STR_LIBRERIA_DATOSMAESTROS.
                Assembly asb_ObjetoCargado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type typ_Objeto = asb_ObjetoCargado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj_ClaseInstanciada = Activator.CreateInstance(typ_Objeto);
                // The method lookup uses NonPublic and Instance binding flags, so it finds only a
                // non-public instance method with that name. A public method, or a missing one,
                // gives null, and the Invoke below then throws into the catch blocks.
                System.Reflection.MethodInfo mtd_PlantillaGenericaMetodoNoTransaccionesParamtros = obj_ClaseInstanciada.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                // The single argument is the list of idArticulo values taken from the lines in
                // their order, duplicates included. For example, lines with articles 5, 5 and 9
                // pass [5, 5, 9].
                object[] obj_ParametrosEnLista = {

                                                          g_lst_COM_PedidosComprasLineas_PorCabecera_Simple.Select(x => x.idArticulo).ToList()
                                                      };


                // The result must be a List<MAE_Articulos>. Any other type fails the cast, the
                // exception is swallowed below, and the shared article list keeps its previous
                // value.
                g_lst_MAE_Articulos_PorCabecera_Simple = (List<MAE_Articulos>)mtd_PlantillaGenericaMetodoNoTransaccionesParamtros.Invoke(obj_ClaseInstanciada, obj_ParametrosEnLista);
            }
            catch (Control_Errores)
            {

            }
            catch (Exception)
            {

            }
            finally
            {
                // The flag is set in finally so that the waiting loop is released even when the
                // reflective call throws. Exceptions of any type are caught here, and the flag is
                // set regardless.
                g_bol_Hilos_Terminados_PorCabecera_Simple[0] = true;
            }
        }
        #endregion
    }
}
