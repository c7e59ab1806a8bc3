/*
 * Reads and writes rows of the COM_SolicitudesOfertaCabecera_Resumen table through a new Entity
 * Framework context per call, using raw SQL built on one shared SELECT. Each public read builds a
 * WHERE clause and hands it to a private executor, which stores its result in an instance field;
 * the public method then returns that field. The list executor can fetch GEN_ImpuestosTipos rows
 * on a background thread, waits for it by polling a flag array, and then attaches each tax type to
 * its row by idImpuestoTipo. Writes either replace all rows of a header inside a transaction or
 * insert a single row and return its generated id. Any error that is not already a Control_Errores
 * is wrapped in one that names the failing method.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Results are kept in instance fields rather than returned by the executors, so each read on
    /// an instance overwrites what the previous read left there.
    /// </summary>
    public class COM_SolicitudesOfertaCabecera_Resumen_Datos
    {
        /// <summary>
        /// Holds the row found by the last Ejecutar_Consulta_Modelo call, or null when no row
        /// matched because FirstOrDefault found nothing.
        /// </summary>
        private BrireRio.COM_SolicitudesOfertaCabecera_Resumen g_mdl_CCOM_SolicitudesOfertaCabecera_Resumen = null;
        /// <summary>
        /// Appends an id filter to the shared SELECT, runs it and returns the field the executor
        /// filled, so a missing id gives null rather than an exception.
        /// </summary>
        public BrireRio.COM_SolicitudesOfertaCabecera_Resumen Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {

                // The shared SELECT ends with the table name and no WHERE, so a filter can be
                // appended. The leading space in each fragment keeps the tokens apart.
                string str_SQL = Obtener_Consulta_Modelo()
                                + " WHERE COM_SolicitudesOfertaCabecera_Resumen.id=@id";


                object[] arr_Parametros = new object[1];
                // The id is sent as a SqlParameter, so the SQL text stays the same for every id.
                arr_Parametros[0] = new SqlParameter("@id", _lng_id);

                // The result is not returned here; the executor writes it into
                // g_mdl_CCOM_SolicitudesOfertaCabecera_Resumen, which is read after the try block.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                // Rethrowing as is keeps an error already wrapped deeper down from being wrapped a
                // second time by the general catch below.
                throw;
            }
            catch (Exception ex)
            {
                // The location string names this class and method, so the wrapped error shows
                // where it came from, and the original exception travels as the inner one.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Obtener_Modelo_Por_Id", true);
            }

            return g_mdl_CCOM_SolicitudesOfertaCabecera_Resumen;
        }
        /// <summary>
        /// Opens its own context, runs the SQL through Database.SqlQuery, which maps columns to
        /// entity properties by name, and keeps only the first row. The context is closed and
        /// disposed in finally whether the query worked or not.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities ctx_Selsaro_Entities = null;
            try
            {
                ///Creo el contexto
                ctx_Selsaro_Entities = new Selsaro_Entities();
                ctx_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ///Obtengo los datos
                g_mdl_CCOM_SolicitudesOfertaCabecera_Resumen = ctx_Selsaro_Entities.Database.SqlQuery<BrireRio.COM_SolicitudesOfertaCabecera_Resumen>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // This assumes the context was created. If the constructor throws,
                // ctx_Selsaro_Entities is still null here and this line throws a
                // NullReferenceException that hides the original error.
                ctx_Selsaro_Entities.Database.Connection.Close();
                // Disposing here means the row in the field is no longer attached to any context
                // once the method returns.
                ctx_Selsaro_Entities.Dispose();
            }
        }

        ///<summary>
        ///Obtengo el listado de modelos 
        ///</summary>
        ///<param name="_lng_idSolicitudOfertaCabecera">Identificador del registro</param>
        ///<param name="_bol_Cargar_ImpuestosTipo">Indica si se tiene que cargar ImpuestosTipo </param>
        private static int g_int_TotalHilos_Modelo_Listado = 1;
        /// <summary>
        /// Holds the rows from the last list query. After a query runs it is never null, because
        /// ToList returns an empty list when nothing matches.
        /// </summary>
        private System.Collections.Generic.List<BrireRio.COM_SolicitudesOfertaCabecera_Resumen> g_lst_COM_SolicitudesOfertaCabecera_Resumen = null;
        /// <summary>
        /// Filters by one header id and returns the list the executor filled. When
        /// _bol_Cargar_ImpuestosTipo is true, each row also gets its GEN_ImpuestosTipos set.
        /// </summary>
        public List<COM_SolicitudesOfertaCabecera_Resumen> Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(long _lng_idSolicitudOfertaCabecera, bool _bol_Cargar_ImpuestosTipo)
        {
            try
            {
                // The header id goes in as the parameter @idSolicitudOfertaCabecera, which must
                // match the name given to the SqlParameter below.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE  COM_SolicitudesOfertaCabecera_Resumen.idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera ";

                object[] arr_Parametros = new object[1];
                arr_Parametros[0] = new SqlParameter("@idSolicitudOfertaCabecera", _lng_idSolicitudOfertaCabecera);

                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros, _bol_Cargar_ImpuestosTipo);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera", true);
            }

            // Returns the instance field, so a second call on the same instance replaces the list
            // the first call returned through this field.
            return g_lst_COM_SolicitudesOfertaCabecera_Resumen;
        }

        ///<summary>
        ///Obtengo el listado de modelos con la lista de identificadores y la tabla que se quiere consultar
        ///</summary>
        ///<param name="_lst_idSolicitudOfertaCabecera">Listado con los identificadores de la SolicitudOfertaCabecera</param>
        ///<param name="_bol_Cargar_ImpuestosTipo">Indica si se tiene que cargar ImpuestosTipo</param>
        public List<COM_SolicitudesOfertaCabecera_Resumen> Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera(List<long> _lst_idSolicitudOfertaCabecera, bool _bol_Cargar_ImpuestosTipo)
        {
            try
            {
                // With a null or empty id list no query runs, and the method returns whatever the
                // field already holds: null on a fresh instance, or the result of an earlier list
                // read.
                if (_lst_idSolicitudOfertaCabecera != null && _lst_idSolicitudOfertaCabecera.Count > 0)
                {
                    // The ids are written into the SQL text by this helper rather than passed as
                    // parameters, which is why the query below runs with an empty parameter array.
                    string str_OfertaWhere = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(
                                                    "COM_SolicitudesOfertaCabecera_Resumen",
                                                    "idSolicitudOfertaCabecera",
                                                    Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NINGUNO,
                                                    _lst_idSolicitudOfertaCabecera);

                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE  " + str_OfertaWhere;

                    // An empty parameter array is passed because every value is already in the
                    // WHERE text.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0] { }, _bol_Cargar_ImpuestosTipo);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera", true);
            }

            return g_lst_COM_SolicitudesOfertaCabecera_Resumen;
        }

        ///<summary>
        ///Ejecuta la consulta para obtener el listado de modelos
        ///</summary>
        ///<param name="_str_SQL">Consulta a ejecutar</param>
        ///<param name="_arr_Parametros">Parametros para la consulta</param>
        ///<param name="_bol_Cargar_ImpuestosTipo">Indica si se tiene que cargar ImpuestosTipo </param>
        private System.Collections.Generic.List<BrireRio.GEN_ImpuestosTipos> g_lst_GEN_ImpuestosTipos = null;
		/// <summary>
		/// One completion flag per background loader. Each is reset to false before loading starts
		/// and set to true in the loader's finally block.
		/// </summary>
		private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];
        /// <summary>
        /// Loads the rows into g_lst_COM_SolicitudesOfertaCabecera_Resumen. When rows exist and tax
        /// types are wanted, it starts the loader thread, waits for its flag, and then links each
        /// row to its tax type.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_ImpuestosTipo)
        {
            BrireRio.Selsaro_Entities ctx_Selsaro_Entities = null;
            try
            {
                //Creo el contexto
                ctx_Selsaro_Entities = new Selsaro_Entities();
                ctx_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //Obtengo los datos
                g_lst_COM_SolicitudesOfertaCabecera_Resumen = ctx_Selsaro_Entities.Database.SqlQuery<BrireRio.COM_SolicitudesOfertaCabecera_Resumen>(_str_SQL, _arr_Parametros).ToList();

                // The Count check skips thread start and tax loading entirely when the query
                // returns no rows.
                if (g_lst_COM_SolicitudesOfertaCabecera_Resumen != null && g_lst_COM_SolicitudesOfertaCabecera_Resumen.Count > 0)
                {
                    if (_bol_Cargar_ImpuestosTipo)
                    {
                        bool bol_TodosHilosTerminados;

                        // The flags are reset so that a flag left true by an earlier call cannot
                        // end the wait below at once.
                        for (int i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
                        }

                        ///Pregunto si tiene que cargar los ImpuestosTipo
                        ///Si es asi busco todos los modelos de una vez y lo guardo en una lista
                        if (_bol_Cargar_ImpuestosTipo)
                        {
                            // The loader reads g_lst_COM_SolicitudesOfertaCabecera_Resumen from
                            // this instance, so the list has to be assigned, as it is above,
                            // before the thread starts.
                            System.Threading.ThreadStart ts = new System.Threading.ThreadStart(Obtener_ImpuestosTipo_Modelo_Listado);
                            System.Threading.Thread th = new System.Threading.Thread(ts);
                            th.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }
						
						// The loop below checks every flag on each pass, stops at the first false
						// one, and sleeps 10 ms per pass. For example, a loader that needs about
						// 35 ms is seen as finished after roughly four passes.
						bol_TodosHilosTerminados = false;
						
						///Espero a que finalicen todos los hilos
						while (!bol_TodosHilosTerminados)
						{
							// Each pass first assumes all loaders are done; any false flag found
							// below sets this back to false for another pass.
							bol_TodosHilosTerminados = true;
							foreach (bool bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo_Listado)
							{
								if (!bol_Hilo_Terminado)
								{
									bol_TodosHilosTerminados = false;
									break;
								}
							}
							System.Threading.Thread.Sleep(10);
						}

                        // Each row gets the first loaded tax type whose id equals its
                        // idImpuestoTipo, or null if none matches. For example, rows with
                        // idImpuestoTipo 3, 3 and 7, with loaded ids 3 and 7, give the first two
                        // rows the same object for id 3 and the third row the object for id 7.
                        foreach (BrireRio.COM_SolicitudesOfertaCabecera_Resumen mdl_COM_SolicitudesOfertaCabecera_Resumen in g_lst_COM_SolicitudesOfertaCabecera_Resumen)
                        {
                            ///Pregunto si tiene que cargar los ImpuestosTipo
                            ///Si es asi le asigno el valor en el modelo
                            if (_bol_Cargar_ImpuestosTipo && g_lst_GEN_ImpuestosTipos != null && g_lst_GEN_ImpuestosTipos.Count > 0)
                            {
                                mdl_COM_SolicitudesOfertaCabecera_Resumen.GEN_ImpuestosTipos = g_lst_GEN_ImpuestosTipos.Where(m => m.id == mdl_COM_SolicitudesOfertaCabecera_Resumen.idImpuestoTipo).FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                ctx_Selsaro_Entities.Database.Connection.Close();
                ctx_Selsaro_Entities.Dispose();
            }
        }

        ///<summary>
        ///Obtiene el listado de ImpuestosTipo de la lista de modelos del la clase de esta entidad
        ///</summary>
        private void Obtener_ImpuestosTipo_Modelo_Listado()
        {
            try
            {
                // Collects idImpuestoTipo from every loaded row, with duplicates, and fetches the
                // matching tax types in a single call instead of one call per row.
                g_lst_GEN_ImpuestosTipos = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids(g_lst_COM_SolicitudesOfertaCabecera_Resumen.Select(x => x.idImpuestoTipo).ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {

            }
			finally
			{
				// The flag is set in finally, so the waiting loop ends whether the fetch succeeded
				// or threw.
				g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
			}
        }

        ///<summary>
        ///Obtengo la consulta a ejecutar para obtener el modelo
        ///</summary>
        private string Obtener_Consulta_Modelo()
        {
            // The column names match the entity property names that SqlQuery maps by. The query
            // has no WHERE, so each caller appends its own filter.
            return " SELECT id,idSolicitudOfertaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total FROM COM_SolicitudesOfertaCabecera_Resumen";
        }

        ///<summary>
        ///Inserta un listado de modelo
        ///</summary>
        ///<param name="_lst_INTERNO_ImportesImpuestos_Modelo">Listado de importes de impuestos a grabar</param>
        ///<param name="_lng_idSolicitudOfertaCabecera">Identificador del registro</param>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Insertar(List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo, long _lng_idSolicitudOfertaCabecera)
        {
            BrireRio.Selsaro_Entities ctx_Selsaro_Entities = null;
            // The result object is returned only when the method succeeds; failures reach the
            // caller as exceptions.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();

            mdl_ValorDevuelto.TodoCorrecto = true;
            System.Data.Entity.DbContextTransaction trn_Transaccion = null;

            try
            {
                ///Creo el contexto
                ctx_Selsaro_Entities = new Selsaro_Entities();
                // The transaction covers the delete and every insert, so either the whole
                // replacement is stored or none of it is.
                trn_Transaccion = ctx_Selsaro_Entities.Database.BeginTransaction();

                // Every existing row of the header is removed first, so Insertar replaces the
                // header's summary rather than adding to it. With an empty list the header is left
                // with no rows. The id is a long, so its text holds only digits and an optional
                // minus sign.
                string str_SQL = " DELETE FROM COM_SolicitudesOfertaCabecera_Resumen WHERE idSolicitudOfertaCabecera = " + _lng_idSolicitudOfertaCabecera.ToString();
                ctx_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL);

                // Each item needs IdImpuestoTipo and IdImpuestoLinea set, because .Value throws on
                // a null. That exception is wrapped as Control_Errores below, and the delete above
                // is rolled back together with the inserts.
                if (_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                {
                    foreach (Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo item in _lst_INTERNO_ImportesImpuestos_Modelo)
                    {
                        BrireRio.COM_SolicitudesOfertaCabecera_Resumen mdl_AGrabar = new BrireRio.COM_SolicitudesOfertaCabecera_Resumen();

                        // The id of -1 is not part of the INSERT column list; the database assigns
                        // the real id.
                        mdl_AGrabar.id = -1;
                        mdl_AGrabar.idSolicitudOfertaCabecera = _lng_idSolicitudOfertaCabecera;
                        mdl_AGrabar.idImpuestoTipo = item.IdImpuestoTipo.Value;
                        mdl_AGrabar.idImpuestoLinea = item.IdImpuestoLinea.Value;
                        mdl_AGrabar.bruto = item.Bruto;
                        mdl_AGrabar.descuentoProntoPago_Valor = item.DescuentoProntoPago_Calculado;
                        mdl_AGrabar.descuentoFinalFactura_Valor = item.DescuentoFacturaFinal_Calculado;
                        mdl_AGrabar.baseImponible = item.BaseImponible;
                        // Missing percentages are stored as 0, while the two ids above must have
                        // values.
                        mdl_AGrabar.impuesto_Porcentaje = item.Impuesto_Porcentaje.HasValue ? item.Impuesto_Porcentaje.Value : 0;
                        mdl_AGrabar.impuesto_Valor = item.Impuesto_Calculado;
                        mdl_AGrabar.recargo_Porcentaje = item.Recargo_Porcentaje.HasValue ? item.Recargo_Porcentaje.Value : 0;
                        mdl_AGrabar.recargo_Valor = item.Recargo_Calculado;
                        mdl_AGrabar.total = item.Total;

                        // The new id comes back from OUTPUT INSERTED.id, but ExecuteSqlCommand
                        // does not read it, and this method never sets mdl_ValorDevuelto.Id.
                        string str_SQL_Insercion = " INSERT INTO COM_SolicitudesOfertaCabecera_Resumen (idSolicitudOfertaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total ) "
                                                 + " OUTPUT INSERTED.id "
                                                 + " VALUES "
                                                 + " ( @idSolicitudOfertaCabecera,@idImpuestoTipo,@idImpuestoLinea,@bruto,@descuentoProntoPago_Valor,@descuentoFinalFactura_Valor,@baseImponible,@impuesto_Porcentaje,@impuesto_Valor,@recargo_Porcentaje,@recargo_Valor,@total ) ";

                        // The parameters bind by name, so their order here does not have to follow
                        // the VALUES list, but each name must match a placeholder exactly.
                        object[] arr_Parametros = new object[12];
                        arr_Parametros[0] = new SqlParameter("@idSolicitudOfertaCabecera", mdl_AGrabar.idSolicitudOfertaCabecera);
                        arr_Parametros[1] = new SqlParameter("@idImpuestoTipo", mdl_AGrabar.idImpuestoTipo);
                        arr_Parametros[2] = new SqlParameter("@idImpuestoLinea", mdl_AGrabar.idImpuestoLinea);
                        arr_Parametros[3] = new SqlParameter("@bruto", mdl_AGrabar.bruto);
                        arr_Parametros[4] = new SqlParameter("@descuentoProntoPago_Valor", mdl_AGrabar.descuentoProntoPago_Valor);
                        arr_Parametros[5] = new SqlParameter("@descuentoFinalFactura_Valor", mdl_AGrabar.descuentoFinalFactura_Valor);
                        arr_Parametros[6] = new SqlParameter("@baseImponible", mdl_AGrabar.baseImponible);
                        arr_Parametros[7] = new SqlParameter("@impuesto_Porcentaje", mdl_AGrabar.impuesto_Porcentaje);
                        arr_Parametros[8] = new SqlParameter("@impuesto_Valor", mdl_AGrabar.impuesto_Valor);
                        arr_Parametros[9] = new SqlParameter("@recargo_Porcentaje", mdl_AGrabar.recargo_Porcentaje);
                        arr_Parametros[10] = new SqlParameter("@recargo_Valor", mdl_AGrabar.recargo_Valor);
                        arr_Parametros[11] = new SqlParameter("@total", mdl_AGrabar.total);

                        ctx_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL_Insercion, arr_Parametros);
                    }
                }

                // Commit runs only after every insert has succeeded; an exception before this
                // point leaves the transaction uncommitted.
                trn_Transaccion.Commit();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Insertar", true);
            }
            finally
            {
                // Disposing a transaction that was never committed rolls it back; after Commit it
                // only releases its resources. The check covers the case where BeginTransaction
                // never ran.
                if (trn_Transaccion != null)
                {
                    trn_Transaccion.Dispose();
                }
                ctx_Selsaro_Entities.Database.Connection.Close();
                ctx_Selsaro_Entities.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        ///<summary>
        ///Insertar la información del modelo que se pasa por parámetro y devuelve el objeto INTERNO_ValorDevuelto_Modelo. El campo Id es el más importante
        ///</summary>
        ///<param name="_mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar">Modelo a grabar</param>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Insertar_Final(BrireRio.COM_SolicitudesOfertaCabecera_Resumen _mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar)
        {
            BrireRio.Selsaro_Entities ctx_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();

            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                ///Creo el contexto
                ctx_Selsaro_Entities = new Selsaro_Entities();
                // Unlike the read executors, this context leaves lazy loading as configured and
                // turns proxy creation on explicitly.
                ctx_Selsaro_Entities.Configuration.ProxyCreationEnabled = true;

                // The caller's model is copied into this new instance, and all parameters below
                // are read from the copy rather than from the caller's object.
                BrireRio.COM_SolicitudesOfertaCabecera_Resumen mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar = new BrireRio.COM_SolicitudesOfertaCabecera_Resumen();

                // TipoAccion tells the caller what kind of command ran; Id is filled below from
                // the inserted row.
                mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.EXEC_NON_QUERY;

                // The two false arguments are passed to the copy helper as they stand; any id
                // value the copy carries is ignored, because the INSERT omits the id column.
                Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos<BrireRio.COM_SolicitudesOfertaCabecera_Resumen, BrireRio.COM_SolicitudesOfertaCabecera_Resumen>(_mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar, mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar, false, false);

                // Same statement as in Insertar, but here it runs alone, with no delete and no
                // transaction around it.
                string str_SQL = " INSERT INTO COM_SolicitudesOfertaCabecera_Resumen (idSolicitudOfertaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total ) "
                                + " OUTPUT INSERTED.id "
                                + " VALUES "
                                + " ( @idSolicitudOfertaCabecera,@idImpuestoTipo,@idImpuestoLinea,@bruto,@descuentoProntoPago_Valor,@descuentoFinalFactura_Valor,@baseImponible,@impuesto_Porcentaje,@impuesto_Valor,@recargo_Porcentaje,@recargo_Valor,@total ) ";

                object[] arr_Parametros = new object[12];
                arr_Parametros[0] = new SqlParameter("@idSolicitudOfertaCabecera", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.idSolicitudOfertaCabecera);
                arr_Parametros[1] = new SqlParameter("@idImpuestoTipo", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.idImpuestoTipo);
                arr_Parametros[2] = new SqlParameter("@idImpuestoLinea", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.idImpuestoLinea);
                arr_Parametros[3] = new SqlParameter("@bruto", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.bruto);
                arr_Parametros[4] = new SqlParameter("@descuentoProntoPago_Valor", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.descuentoProntoPago_Valor);
                arr_Parametros[5] = new SqlParameter("@descuentoFinalFactura_Valor", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.descuentoFinalFactura_Valor);
                arr_Parametros[6] = new SqlParameter("@baseImponible", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.baseImponible);
                arr_Parametros[7] = new SqlParameter("@impuesto_Porcentaje", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.impuesto_Porcentaje);
                arr_Parametros[8] = new SqlParameter("@impuesto_Valor", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.impuesto_Valor);
                arr_Parametros[9] = new SqlParameter("@recargo_Porcentaje", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.recargo_Porcentaje);
                arr_Parametros[10] = new SqlParameter("@recargo_Valor", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.recargo_Valor);
                arr_Parametros[11] = new SqlParameter("@total", mdl_COM_SolicitudesOfertaCabecera_Resumen_AGrabar.total);

                // SqlQuery<long> reads the single row produced by OUTPUT INSERTED.id. Single
                // throws if the insert returns no row or more than one, and that error is wrapped
                // by the general catch below.
                mdl_ValorDevuelto.Id = ctx_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores ex_Control)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Resumen_Datos/Insertar_Final", true);
            }
            finally
            {
                // The context is closed and disposed whether the insert worked or not, so the id
                // is read before this point.
                ctx_Selsaro_Entities.Database.Connection.Close();
                ctx_Selsaro_Entities.Dispose();
            }

            return mdl_ValorDevuelto;
        }
    }
}
