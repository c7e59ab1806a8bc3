/*
 * Reads and writes rows of the COM_PedidosComprasCabecera_Resumen table through raw SQL on a fresh
 * Selsaro_Entities context per call. Reads append a WHERE clause to the shared SELECT from
 * Obtener_Consulta_Modelo and store their result in instance fields, which the public methods then
 * return; one instance should therefore not serve overlapping calls. The list read can start a
 * worker thread that loads the GEN_ImpuestosTipos for the rows, waits on a flag array until it
 * finishes, and then attaches the matching tax type to each row. Insertar replaces every row of an
 * order inside one transaction, while Insertar_Final inserts one row and returns its generated id.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using G_Funciones = Selsaro_Aplicacion.General.Funciones;
using G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES = Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES;
using G_ENUM_TIPOACCION = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Holds per-instance state: the last single read, the last list read, the tax types loaded for
    /// that list, and the completion flags the worker thread sets. Each read overwrites these
    /// fields, so a result is only valid until the next call on the same instance.
    /// </summary>
    public class COM_PedidosComprasCabecera_Resumen_Datos
    {
        #region Métodos públicos

        /// <summary>
        /// Returns the row whose id matches, or null when none does, because
        /// Ejecutar_Consulta_Modelo stores FirstOrDefault in
        /// g_mdl_COM_PedidosComprasCabecera_Resumen and this method returns that field.
        /// </summary>
        public COM_PedidosComprasCabecera_Resumen Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The shared SELECT has no WHERE of its own, so the filter is appended here,
                // qualified with the table name.
                string str_SQL = Obtener_Consulta_Modelo()
                                 + " WHERE COM_PedidosComprasCabecera_Resumen.id=@id";

                object[] arr_ParametrosSQL_Ejecutar = new object[] { new SqlParameter("@id", _lng_id) };

                Ejecutar_Consulta_Modelo(str_SQL, arr_ParametrosSQL_Ejecutar);

            }
            catch (Control_Errores ex)
            {
                // Errors already wrapped as Control_Errores pass through unchanged so they are not
                // wrapped a second time; anything else is wrapped with this method's path.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Resumen_Datos/Obtener_Modelo_Por_Id", true);
            }

            return g_mdl_COM_PedidosComprasCabecera_Resumen;
        }
        /// <summary>
        /// Runs a query that yields at most one row and stores the first mapped row, or null, in
        /// the single-model field; the caller reads the result from that field rather than from a
        /// return value.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities ent_Selsaro_Entities = null;

            try
            {
                ent_Selsaro_Entities = new Selsaro_Entities();
                ent_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Database.SqlQuery maps result columns to properties by name, so the column list
                // in Obtener_Consulta_Modelo must keep matching the property names of
                // COM_PedidosComprasCabecera_Resumen.
                g_mdl_COM_PedidosComprasCabecera_Resumen =
                    ent_Selsaro_Entities.Database.SqlQuery<BrireRio.COM_PedidosComprasCabecera_Resumen>(_str_SQL, _arr_Parametros).FirstOrDefault();

            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // Runs on success and on failure, closing the connection before the context is
                // disposed.
                ent_Selsaro_Entities.Database.Connection.Close();
                ent_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// Loads every summary row of one order header; when _bol_Cargar_ImpuestosTipo is true each
        /// row also gets its GEN_ImpuestosTipos attached. An order with no rows yields an empty
        /// list, not null, since ToList never returns null.
        /// </summary>
        public List<COM_PedidosComprasCabecera_Resumen> Obtener_ModeloListado_Por_IdPedidoCompraCabecera(long _lng_idPedidoCompraCabecera, bool _bol_Cargar_ImpuestosTipo)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo()
                                 + " WHERE  COM_PedidosComprasCabecera_Resumen.idPedidoCompraCabecera=@idPedidoCompraCabecera ";

                object[] arr_ParametrosSQL_Ejecutar = new object[] { new SqlParameter("@idPedidoCompraCabecera", _lng_idPedidoCompraCabecera) };

                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_ParametrosSQL_Ejecutar
                                                 , _bol_Cargar_ImpuestosTipo);

            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdPedidoCompraCabecera", true);
            }

            return g_lst_COM_PedidosComprasCabecera_Resumen;
        }

        /// <summary>
        /// Same as the single-order list read but for several order headers at once, selected with
        /// an IN condition over the given ids.
        /// </summary>
        public List<COM_PedidosComprasCabecera_Resumen> Obtener_ModeloListado_Por_IdsPedidoCompraCabecera
            (List<long> _lst_idPedidoCompraCabecera, bool _bol_Cargar_ImpuestosTipo)
        {
            try
            {
                // With a null or empty id list no query runs and an empty list is returned.
                if (_lst_idPedidoCompraCabecera != null && _lst_idPedidoCompraCabecera.Count > 0)
                {
                    // The condition text is built by the shared helper from the ids themselves,
                    // which is why the parameter array passed on below is empty.
                    string str_SQLIN = G_Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_PedidosComprasCabecera_Resumen", "idPedidoCompraCabecera",
                                       G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Nunguno, _lst_idPedidoCompraCabecera);

                    string str_SQL = Obtener_Consulta_Modelo()
                                     + " WHERE  " + str_SQLIN;

                    //Parámetros del select
                    object[] arr_ParametrosSQL_Ejecutar = new object[] { };

                    Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_ParametrosSQL_Ejecutar
                                                     , _bol_Cargar_ImpuestosTipo);
                }
                else
                {
                    // The field is reset explicitly so that a list left over from an earlier call
                    // on this instance is not returned.
                    g_lst_COM_PedidosComprasCabecera_Resumen = new List<COM_PedidosComprasCabecera_Resumen>();
                }

            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdsPedidoCompraCabecera", true);
            }

            return g_lst_COM_PedidosComprasCabecera_Resumen;
        }

        /// <summary>
        /// Runs a list query, stores the rows in g_lst_COM_PedidosComprasCabecera_Resumen and, when
        /// asked, loads their tax types on a worker thread and waits for it before attaching them.
        /// When the query returns no rows, no thread starts and the empty list is kept.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros
                                                      , bool _bol_Cargar_ImpuestosTipo)
        {
            Selsaro_Entities ent_Selsaro_Entities = null;

            try
            {
                ent_Selsaro_Entities = new Selsaro_Entities();
                ent_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_COM_PedidosComprasCabecera_Resumen =
                    ent_Selsaro_Entities.Database.SqlQuery<COM_PedidosComprasCabecera_Resumen>(_str_SQL, _arr_Parametros).ToList();

                if (g_lst_COM_PedidosComprasCabecera_Resumen != null && g_lst_COM_PedidosComprasCabecera_Resumen.Count > 0)
                {
                    if (_bol_Cargar_ImpuestosTipo)
                    {
                        Boolean bol_Terminados = false;

                        // Every flag is cleared before the worker starts; otherwise flags left
                        // true by a previous call would end the wait below at once, before the tax
                        // types were loaded.
                        for (int i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
                        }

                        if (_bol_Cargar_ImpuestosTipo)
                        {
                            ThreadStart t0 = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Listado);
                            Thread nuevoHilo0 = new Thread(t0);
                            // The worker reads g_lst_COM_PedidosComprasCabecera_Resumen, which is
                            // already assigned at this point, and writes g_lst_GEN_ImpuestosTipos.
                            nuevoHilo0.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }

                        bol_Terminados = false;

                        // Polls every 10 ms until all flags are true. With the single flag this
                        // ends once the worker's finally block sets index 0, which it does even
                        // when the lookup fails.
                        while (!bol_Terminados)
                        {
                            bol_Terminados = true;

                            foreach (Boolean bol in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (bol == false)
                                {
                                    bol_Terminados = false;
                                    break;
                                }
                            }

                            Thread.Sleep(10);
                        }

                        #region Añadimos a cada modelo los ImpuestosTipo (sii hay)
                        // Attaches to each row the loaded tax type whose id equals its
                        // idImpuestoTipo. For example, rows with idImpuestoTipo 3, 3 and 5 and
                        // loaded types 3 and 5 give the first two rows type 3 and the third type
                        // 5; a row whose id was not loaded gets null from FirstOrDefault.
                        foreach (COM_PedidosComprasCabecera_Resumen mdl_COM_PedidosComprasCabecera_Resumen in g_lst_COM_PedidosComprasCabecera_Resumen)
                        {
                            if (_bol_Cargar_ImpuestosTipo && g_lst_GEN_ImpuestosTipos != null && g_lst_GEN_ImpuestosTipos.Count > 0)
                            {
                                mdl_COM_PedidosComprasCabecera_Resumen.GEN_ImpuestosTipos =
                                   g_lst_GEN_ImpuestosTipos.Where(m => m.id == mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoTipo)
                                          .FirstOrDefault();
                            }

                        }
                        #endregion

                    }
                }

            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                ent_Selsaro_Entities.Database.Connection.Close();
                ent_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// Hilo que obtiene los impuestos tipo
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Listado()
        {
            // Body of the worker thread: it loads the tax types for the current list and always
            // marks its flag as finished.
            try
            {
                // Passes the idImpuestoTipo of every row, repeats included, to the shared lookup,
                // which returns the matching GEN_ImpuestosTipos models.
                g_lst_GEN_ImpuestosTipos =
                Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids
                (g_lst_COM_PedidosComprasCabecera_Resumen
                                      .Select(x => x.idImpuestoTipo).ToList());

            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Setting the flag in finally is what releases the polling loop in
                // Ejecutar_Consulta_Modelo_Listado, whether the lookup succeeded or threw.
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }

        /// <summary>
        /// Returns the base SELECT used by every read, listing each mapped column and ending at the
        /// FROM clause so callers can append their own WHERE.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT"
                + " id,idPedidoCompraCabecera,idImpuestoTipo,idImpuestoLinea"
                + ",bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible"
                + ",impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total"
                + " FROM COM_PedidosComprasCabecera_Resumen";
        }

        /// <summary>
        /// Inserta los importes
        /// </summary>
        /// <param name="_lst_INTERNO_ImportesImpuestos_Modelo">Listado de importes generados para la factura</param>
        /// <param name="_lng_idPedidoCompraCabecera">Id del pedido para los que hay que insertar los importes de sus impuestos</param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Insertar(List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo, long _lng_idPedidoCompraCabecera)
        {
            Selsaro_Entities ent_Selsaro_Entities = null;
            System.Data.Entity.DbContextTransaction trn_Transaccion = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                ent_Selsaro_Entities = new Selsaro_Entities();
                // The delete and all inserts share this transaction, so either the order's rows
                // are fully replaced or, if anything throws before Commit, disposing the
                // uncommitted transaction leaves the old rows in place.
                trn_Transaccion = ent_Selsaro_Entities.Database.BeginTransaction();

                //Eliminamos todas las que estuvieran grabadas del pedido
                string str_SQlDelete = " DELETE FROM COM_PedidosComprasCabecera_Resumen WHERE idPedidoCompraCabecera = @idPedidoCompraCabecera";
                // Deleting first makes this a replace: calling it twice for the same order leaves
                // one set of rows, not two.
                ent_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQlDelete, new SqlParameter("@idPedidoCompraCabecera", _lng_idPedidoCompraCabecera));

                // With an empty list only the delete runs and the order ends up with no summary
                // rows. A null list throws here, is wrapped as Control_Errores and the delete is
                // not committed.
                if (_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                {
                    //Insertamos todos los elementos del listado
                    foreach (INTERNO_ImportesImpuestos_Modelo mdl_INTERNO_ImportesImpuestos_Modelo in _lst_INTERNO_ImportesImpuestos_Modelo)
                    {
                        COM_PedidosComprasCabecera_Resumen mdl_COM_PedidosComprasCabecera_Resumen = new COM_PedidosComprasCabecera_Resumen();

                        // The id set on the model is never sent; the INSERT omits the id column,
                        // so the database assigns it.
                        mdl_COM_PedidosComprasCabecera_Resumen.id = -1;

                        mdl_COM_PedidosComprasCabecera_Resumen.idPedidoCompraCabecera = _lng_idPedidoCompraCabecera;
                        // If the source ids are nullable, the cast throws when they are null. That
                        // exception reaches the caller wrapped in Control_Errores, and the
                        // delete is rolled back.
                        mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoTipo = (long)mdl_INTERNO_ImportesImpuestos_Modelo.IdImpuestoTipo;
                        mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoLinea = (long)mdl_INTERNO_ImportesImpuestos_Modelo.IdImpuestoLinea;

                        mdl_COM_PedidosComprasCabecera_Resumen.bruto = mdl_INTERNO_ImportesImpuestos_Modelo.Bruto;

                        mdl_COM_PedidosComprasCabecera_Resumen.descuentoProntoPago_Valor = mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoProntoPago_Calculado;
                        mdl_COM_PedidosComprasCabecera_Resumen.descuentoFinalFactura_Valor = mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoFacturaFinal_Calculado;

                        mdl_COM_PedidosComprasCabecera_Resumen.baseImponible = mdl_INTERNO_ImportesImpuestos_Modelo.BaseImponible;

                        // A null tax percentage is stored as 0; the recargo percentage below
                        // follows the same rule.
                        mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Porcentaje = (mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Porcentaje != null ? mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Porcentaje.Value : 0);
                        mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Valor = mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Calculado;

                        mdl_COM_PedidosComprasCabecera_Resumen.recargo_Porcentaje = (mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Porcentaje != null ? mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Porcentaje.Value : 0);
                        mdl_COM_PedidosComprasCabecera_Resumen.recargo_Valor = mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Calculado;

                        mdl_COM_PedidosComprasCabecera_Resumen.total = mdl_INTERNO_ImportesImpuestos_Modelo.Total;

                        // The OUTPUT clause returns the new id, but ExecuteSqlCommand below only
                        // executes the statement and that id is not read here.
                        string str_SQLInsert =
                          " INSERT INTO COM_PedidosComprasCabecera_Resumen" +
                          " (idPedidoCompraCabecera,idImpuestoTipo,idImpuestoLinea" +
                          ",bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible" +
                          ",impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total" +
                          " )  OUTPUT INSERTED.id" +
                          " VALUES " +
                          " ( @idPedidoCompraCabecera,@idImpuestoTipo,@idImpuestoLinea" +
                          ",@bruto,@descuentoProntoPago_Valor,@descuentoFinalFactura_Valor,@baseImponible" +
                          ",@impuesto_Porcentaje,@impuesto_Valor,@recargo_Porcentaje,@recargo_Valor,@total" +
                          " ) ";

                        object[] arr_Parametros = new object[]{
                    new SqlParameter("@idPedidoCompraCabecera",mdl_COM_PedidosComprasCabecera_Resumen.idPedidoCompraCabecera),
                    new SqlParameter("@idImpuestoTipo",mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoTipo),
                    new SqlParameter("@idImpuestoLinea",mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoLinea),
                    new SqlParameter("@bruto",mdl_COM_PedidosComprasCabecera_Resumen.bruto),
                    new SqlParameter("@descuentoProntoPago_Valor",mdl_COM_PedidosComprasCabecera_Resumen.descuentoProntoPago_Valor),
                    new SqlParameter("@descuentoFinalFactura_Valor",mdl_COM_PedidosComprasCabecera_Resumen.descuentoFinalFactura_Valor),
                    new SqlParameter("@baseImponible",mdl_COM_PedidosComprasCabecera_Resumen.baseImponible),
                    new SqlParameter("@impuesto_Porcentaje",mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Porcentaje),
                    new SqlParameter("@impuesto_Valor",mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Valor),
                    new SqlParameter("@recargo_Porcentaje",mdl_COM_PedidosComprasCabecera_Resumen.recargo_Porcentaje),
                    new SqlParameter("@recargo_Valor",mdl_COM_PedidosComprasCabecera_Resumen.recargo_Valor),
                    new SqlParameter("@total",mdl_COM_PedidosComprasCabecera_Resumen.total)
                                                };

                        ent_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQLInsert, arr_Parametros);

                    }
                }

                // Commit happens only after every row has been inserted.
                trn_Transaccion.Commit();



            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Resumen_Datos/Insertar", true);
            }
            finally
            {
                // The transaction is disposed before the connection is closed; a transaction that
                // was never committed is rolled back at this point.
                if (trn_Transaccion != null) trn_Transaccion.Dispose();
                ent_Selsaro_Entities.Database.Connection.Close();
                ent_Selsaro_Entities.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Inserta los importes
        /// </summary>
        /// <param name="_mdl_COM_PedidosComprasCabecera_Resumen_AGrabar">Objeto COM_PedidosComprasCabecera_Resumen cargado
        /// con los datos necesarios a insertar</param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Insertar_Final(COM_PedidosComprasCabecera_Resumen _mdl_COM_PedidosComprasCabecera_Resumen_AGrabar)
        {
            Selsaro_Entities ent_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                ent_Selsaro_Entities = new Selsaro_Entities();

                ent_Selsaro_Entities.Configuration.ProxyCreationEnabled = true;

                COM_PedidosComprasCabecera_Resumen mdl_COM_PedidosComprasCabecera_Resumen =
                    new COM_PedidosComprasCabecera_Resumen();

                COM_PedidosComprasCabecera_Resumen mdl_COM_PedidosComprasCabecera_Resumen_Original =
                    new COM_PedidosComprasCabecera_Resumen();


                // The returned model reports an insert, with Id filled in below.
                mdl_ValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Insert;


                // Copies the caller's values into a new instance, and the INSERT parameters are
                // read from that copy; the two false arguments are passed as they stand to the
                // shared copy routine.
                G_Funciones.CopiarPropiedadesObjetos(_mdl_COM_PedidosComprasCabecera_Resumen_AGrabar
                                                    , mdl_COM_PedidosComprasCabecera_Resumen, false, false);


                // Same statement as in Insertar, but here the OUTPUT INSERTED.id value is read
                // back as the new row's id.
                string str_SQLInsert =
                   " INSERT INTO COM_PedidosComprasCabecera_Resumen" +
                   " (idPedidoCompraCabecera,idImpuestoTipo,idImpuestoLinea" +
                   ",bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible" +
                   ",impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total" +
                   " )  OUTPUT INSERTED.id" +
                   " VALUES " +
                   " ( @idPedidoCompraCabecera,@idImpuestoTipo,@idImpuestoLinea" +
                   ",@bruto,@descuentoProntoPago_Valor,@descuentoFinalFactura_Valor,@baseImponible" +
                   ",@impuesto_Porcentaje,@impuesto_Valor,@recargo_Porcentaje,@recargo_Valor,@total" +
                   " ) ";

                object[] arr_Parametros = new object[]{
                    new SqlParameter("@idPedidoCompraCabecera",mdl_COM_PedidosComprasCabecera_Resumen.idPedidoCompraCabecera),
                    new SqlParameter("@idImpuestoTipo",mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoTipo),
                    new SqlParameter("@idImpuestoLinea",mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoLinea),
                    new SqlParameter("@bruto",mdl_COM_PedidosComprasCabecera_Resumen.bruto),
                    new SqlParameter("@descuentoProntoPago_Valor",mdl_COM_PedidosComprasCabecera_Resumen.descuentoProntoPago_Valor),
                    new SqlParameter("@descuentoFinalFactura_Valor",mdl_COM_PedidosComprasCabecera_Resumen.descuentoFinalFactura_Valor),
                    new SqlParameter("@baseImponible",mdl_COM_PedidosComprasCabecera_Resumen.baseImponible),
                    new SqlParameter("@impuesto_Porcentaje",mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Porcentaje),
                    new SqlParameter("@impuesto_Valor",mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Valor),
                    new SqlParameter("@recargo_Porcentaje",mdl_COM_PedidosComprasCabecera_Resumen.recargo_Porcentaje),
                    new SqlParameter("@recargo_Valor",mdl_COM_PedidosComprasCabecera_Resumen.recargo_Valor),
                    new SqlParameter("@total",mdl_COM_PedidosComprasCabecera_Resumen.total)
                                                };

                // SqlQuery<long> reads the single column produced by OUTPUT INSERTED.id, and
                // Single throws unless exactly one row comes back. The statement runs on its own
                // without a transaction, since it is one insert.
                mdl_ValorDevuelto.Id =
                    Convert.ToInt64(ent_Selsaro_Entities.Database.SqlQuery<long>(str_SQLInsert
                                    , arr_Parametros).Single());

            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Resumen_Datos/Insertar_Final", true);
            }
            finally
            {
                // Closes the connection and disposes the context whether the insert succeeded or
                // threw.
                ent_Selsaro_Entities.Database.Connection.Close();
                ent_Selsaro_Entities.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        #endregion

        #region Propiedades y Variables

        /// <summary>
        /// Result of the last single-row read, written by Ejecutar_Consulta_Modelo and returned by
        /// Obtener_Modelo_Por_Id.
        /// </summary>
        private COM_PedidosComprasCabecera_Resumen g_mdl_COM_PedidosComprasCabecera_Resumen = null;

        /// <summary>
        /// Result of the last list read, written by Ejecutar_Consulta_Modelo_Listado or reset by
        /// the multi-id read, and read by the worker thread.
        /// </summary>
        private List<COM_PedidosComprasCabecera_Resumen> g_lst_COM_PedidosComprasCabecera_Resumen = null;
        /// <summary>
        /// Tax types loaded by the worker thread for the current list, used to fill each row's
        /// GEN_ImpuestosTipos.
        /// </summary>
        private List<GEN_ImpuestosTipos> g_lst_GEN_ImpuestosTipos = null;

        #region Propiedades/Variables del método Ejecutar_Consulta_Modelo_Listado
        /// <summary>
        /// One completion flag per worker thread. Static fields are initialised before any instance
        /// exists, so the array gets g_int_TotalHilos_Modelo_Listado entries even though that field
        /// is declared after this one.
        /// </summary>
        private Boolean[] g_bol_Hilos_Terminados_Modelo_Listado = new Boolean[g_int_TotalHilos_Modelo_Listado];
        /// <summary>
        /// Number of worker threads and flags; the reset loop covers this many entries, and the
        /// single worker always uses index 0.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 1;
        #endregion

        #endregion

    }
}
