/*
 * Reads and writes rows of the CTA_InformesContablesLineaAcumulados table with raw SQL on a
 * Selsaro_Entities context, and each method that queries creates its own context and closes and
 * disposes it in finally. The listing and F3 overrides return null or do nothing. The real work is
 * in the single-record read, the line-number helpers, the list queries keyed by
 * idInformeContableLinea, save, timestamp touch and soft delete. Obtener_Modelo_Por_Id and the two
 * model-list methods return through instance fields filled by Ejecutar_Consulta_Modelo and
 * Ejecutar_Consulta_Modelo_Listado, so each result is whatever the latest query on the same
 * instance stored. Grabar and Borrar(long) call Obtener_Modelo_Por_Id first, then write a trace
 * through Datos_Generales.USR_Trazabilidad_Grabar on their own context. Outside the worker thread,
 * every catch rethrows Control_Errores unchanged and wraps any other exception in a new
 * Control_Errores tagged with the class and method name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using BrireRio;
using System.Threading;
using Selsaro_Aplicacion.General;
using System.Data.SqlClient;

using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;
using AlleMex._0_Modelos;






namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data layer for CTA_InformesContablesLineaAcumulados. Each method opens its own
    /// Selsaro_Entities, works with raw SQL, and closes and disposes it in finally. Several
    /// results pass through instance fields, so each call overwrites what the previous call on the
    /// same instance left there.
    /// </summary>
    internal class CTA_InformesContablesLineaAcumulados_Datos: ABS_Datos
    {

        #region "FICHEROS COMUNES"


        


        #region "Listado"


        public override List<Object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Returns null without opening a context or running any query, so the generic listing
            // gets no rows from this class whatever the company, year or filters.
            return null;

        }

        /// <summary>
        /// Devuelve un regcistro en concreto del listado
        /// </summary> 
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // No single listing record is read: the result is null for any id or id list passed
            // in.
            return null;

        }


        /// <summary>
        /// Prepara la consulta para rellenar el listado a presentar
        /// </summary> 
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }




        /// <summary>
        /// Devuelve el Listado 
        /// </summary> 
        public override List<Object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The secondary listing also returns null, whatever the filters.
            return null;
        }

        /// <summary>
        /// Devuelve un regcistro en concreto del listado
        /// </summary> 
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            // Returns null for any id, like the primary record lookup above.
            return null;
        }

        /// <summary>
        /// Prepara la consulta para rellenar el listado a presentar
        /// </summary> 
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }

        #endregion


        #region "Buscador F3"
        /// <summary>
        /// Devuelve los datos para el buscador F3, en este caso, cuando esxiste ya filtro previo, segun el campo de busqueda especificado
        /// </summary>                
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            // The F3 text search returns null, regardless of _str_filtro or _str_CampoBusqueda.
            return null;

        }


        /// <summary>
        /// Devuelve los datos para el buscador F3, en este caso, cuando recibimos el id de seleccionado y montar su texto
        /// </summary>                
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The F3 lookup by id returns null, so no display text is built for _lng_id.
            return null;

        }

        /// <summary>
        /// Realiza la consulta de que debemos devolver en la busqueda F3
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {


        }

        #endregion


        #region Ficha/Modelo


       

        /// <summary>
        /// Record being loaded by Obtener. The worker thread reads its
        /// idInformeContableLinea_Operacion and writes CTA_InformesContablesLinea1 onto it through
        /// dynamic binding, so it has to be set before the thread starts.
        /// </summary>
        private object g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Number of worker threads Obtener waits for. Because it is static, it sizes
        /// g_bol_Hilos_Terminados_Obtener when each instance is created, so adding a worker means
        /// raising it and giving that worker its own index in the flag array.
        /// </summary>
        private static int g_int_TotalHilos_Obtener=1;
        /// <summary>
        /// One completion flag per worker thread. Obtener clears them before starting and polls
        /// until all are true. With one worker there is a single slot, index 0, which is the one
        /// Obtener_InformeContableLineaOperacion_Modelo_Obtener sets.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener=new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Se obtiene datos referentes a un registro
        /// </summary>                
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            
     
            try
            {
			
                obj_Selsaro_Entities = new Selsaro_Entities();
				
                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
           
                string str_sql = "";

                // Selects the nine stored columns by id, with no fechaBorrado test, so a
                // soft-deleted row is returned as well.
                str_sql = " SELECT CTA_InformesContablesLineaAcumulados.id " +
                             ", CTA_InformesContablesLineaAcumulados.idInformeContableLinea " +
                             ", CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion " +
                             ", CTA_InformesContablesLineaAcumulados.linea " +
                             ", CTA_InformesContablesLineaAcumulados.calculo_valor " +
                             ", CTA_InformesContablesLineaAcumulados.calculo_operacion " +
                             ", CTA_InformesContablesLineaAcumulados.operacion " +
                             ", CTA_InformesContablesLineaAcumulados.fechaActualizacionInterna " +
                             ", CTA_InformesContablesLineaAcumulados.fechaBorrado " +
                       " FROM CTA_InformesContablesLineaAcumulados WHERE id=@id ";


                // The id travels as a parameter rather than being spliced into the text.
                object[] parameters = { new SqlParameter("@id", _lng_id) };

                // SqlQuery maps columns onto BrireRio.CTA_InformesContablesLineaAcumulados by
                // name. FirstOrDefault leaves the field null when no row has the id; in that case
                // no thread starts and the method returns null.
                g_dnm_Modelo_Obtener = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLineaAcumulados>(str_sql, parameters).FirstOrDefault();

                if (g_dnm_Modelo_Obtener != null)
                {

                    // Reset every flag first. A previous Obtener on this instance left them true,
                    // and without the reset the wait loop below would exit before the new worker
                    // had filled anything.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    // The worker loads the related operation line through its own data object, not
                    // obj_Selsaro_Entities, while this method waits in the polling loop.
                    ThreadStart ts1 = new ThreadStart(Obtener_InformeContableLineaOperacion_Modelo_Obtener);
                    Thread thr1 = new Thread(ts1);
                    thr1.Start();

                    //Control de que todos los hilos hayan finalizado
                    bool bol_Todos_los_hilos_terminados = false;

                    // Polls every 10 ms until all flags are true. The worker sets its flag in
                    // finally, so the loop also ends when it catches a Control_Errores;
                    // CTA_InformesContablesLinea1 then stays unset.
                    while (!bol_Todos_los_hilos_terminados)
                    {
                        // Assume all threads are done, then drop that assumption at the first flag
                        // that is still false.
                        bol_Todos_los_hilos_terminados = true;

                        foreach (bool b_hilo in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!b_hilo)
                            {
                                bol_Todos_los_hilos_terminados = false;
                                break;
                            }
                        }
                        // The pause keeps the loop from spinning continuously while the worker
                        // runs.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores cex)
            {
                // A Control_Errores already carries its origin, so it passes up unwrapped.
                throw (cex);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a SQL error, is wrapped with this method's location
                // tag.
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener", true);
            }
            finally
            {
                // Close then Dispose on every exit path, because the context was created in this
                // method.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            // Returns the record with CTA_InformesContablesLinea1 filled when the worker
            // succeeded, or null when no row matched the id.
            return g_dnm_Modelo_Obtener;

        }

     

        /// <summary>
        /// Worker that Obtener runs on its own thread. It fetches the line named by
        /// idInformeContableLinea_Operacion through
        /// CTA_InformesContablesLinea_Datos.Obtener_Modelo_Por_Id and assigns it to
        /// CTA_InformesContablesLinea1 on the shared record via dynamic binding.
        /// </summary>
        private void Obtener_InformeContableLineaOperacion_Modelo_Obtener()
        {
            try
            {
                CTA_InformesContablesLinea_Datos obj_CTA_InformesContablesLinea_Datos = new CTA_InformesContablesLinea_Datos();

                ((dynamic)g_dnm_Modelo_Obtener).CTA_InformesContablesLinea1 = obj_CTA_InformesContablesLinea_Datos.Obtener_Modelo_Por_Id(((dynamic)g_dnm_Modelo_Obtener).idInformeContableLinea_Operacion);
                
            }
            catch (Control_Errores){}
            finally {
                // Set in finally so Obtener's wait loop ends whether the lookup worked or not.
                // Index 0 is this worker's slot.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }


        /// <summary>
        /// Se obtiene el último número de línea de un informe contable
        /// </summary>                
        public int Obtener_UltimoNumeroLinea(long _lng_idInformeContableLinea)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;


            // Result when no live row exists for the report line. With no row, FirstOrDefault on
            // SqlQuery<int> yields 0, so the method returns 0.
            int int_ultimaLinea = 0;

            try
            {

                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_sql = " SELECT TOP 1 CTA_InformesContablesLineaAcumulados.linea FROM CTA_InformesContablesLineaAcumulados WHERE CTA_InformesContablesLineaAcumulados.fechaBorrado is null and CTA_InformesContablesLineaAcumulados.idInformeContableLinea=@idInformeContableLinea  ORDER BY CTA_InformesContablesLineaAcumulados.linea DESC ";



                object[] parameters = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea) };

                int? int_ultimaLinea_Nullable = obj_Selsaro_Entities.Database.SqlQuery<int>(str_sql, parameters).FirstOrDefault();

                if (int_ultimaLinea_Nullable != null)
                {
                    int_ultimaLinea = (int)int_ultimaLinea_Nullable;
                }

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener_UltimoNumeroLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            // 0 means the report line has no live accumulated rows yet. Otherwise this is the
            // largest line number in use.
            return int_ultimaLinea;

        }

        /// <summary>
        /// comprueba si existe el numero de linea para dicho informe contable
        /// </summary>                
        public bool Existe_NumeroLinea(long _lng_idInformeContableLinea, long _lng_idInformeContableLineaAcumulado_Obviar, int _int_Linea)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;


            // Stays false unless the query finds a clashing row.
            bool bol_Existe = false;

            try
            {

                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Looks for another live row under the same idInformeContableLinea with the same
                // linea, skipping the row whose id is @id. Example: rows id 7 and id 9 both at
                // linea 3. Checking id 7 at linea 3 finds id 9 and gives true; checking id 9 at
                // linea 4 finds nothing and gives false.
                string str_sql = " SELECT TOP 1 CTA_InformesContablesLineaAcumulados.id FROM CTA_InformesContablesLineaAcumulados WHERE CTA_InformesContablesLineaAcumulados.fechaBorrado is null and CTA_InformesContablesLineaAcumulados.id<>@id and CTA_InformesContablesLineaAcumulados.idInformeContableLinea=@idInformeContableLinea and CTA_InformesContablesLineaAcumulados.linea=@linea ";



                // Passing an id that matches no row makes the id<>@id test exclude nothing, so
                // every live row of the line counts.
                object[] parameters = { new SqlParameter("@id", _lng_idInformeContableLineaAcumulado_Obviar), new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea), new SqlParameter("@linea", _int_Linea) };

                // With no row, FirstOrDefault yields 0, which the test below treats as not found;
                // any positive id found means the line number is taken.
                long? lng_existe_Nullable = obj_Selsaro_Entities.Database.SqlQuery<Int64>(str_sql, parameters).FirstOrDefault();

                if (lng_existe_Nullable != null && lng_existe_Nullable > 0)
                {
                    bol_Existe = true;
                }

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Existe_NumeroLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return bol_Existe;

        }

        /// <summary>
        /// Returns the live accumulated rows of one report line in listing shape, each joined to
        /// the operation line it points at to supply LineaOperacion_Linea and
        /// LineaOperacion_Descripcion.
        /// </summary>
        public List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> Obtener_Registros_Para_Listado_Por_IdInformeContableLinea(long _lng_idInformeContableLinea)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> lst_InformesContablesLineaAcumulados = null;

            try
            {

                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_sql = "";
                //Construimos la consulta 
                str_sql = Obtener_Consulta_Para_Listado();


                // Keeps only rows that are not soft-deleted and belong to the given report line.
                // This text replaces the placeholder in the shared listing query.
                string str_where = "CTA_InformesContablesLineaAcumulados.fechaBorrado is null and CTA_InformesContablesLineaAcumulados.idInformeContableLinea=@idInformeContableLinea";

                //Añadimos los campos a buscar
                str_sql = str_sql.Replace("XXXXXXXXXX", str_where);

                object[] parameters = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea) };

                // ToList gives an empty list, not null, when nothing matches. Rows whose
                // idInformeContableLinea_Operacion has no matching CTA_InformesContablesLinea are
                // dropped by the inner join.
                lst_InformesContablesLineaAcumulados = obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>(str_sql, parameters).ToList();

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener_Registros_Para_Listado_Por_IdInformeContableLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_InformesContablesLineaAcumulados;

        }

        /// <summary>
        /// se obtienen los registros que en su ultima actualizacion interna hayan sido realizada posteriormente a la indicada
        /// </summary>                
        public List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(long _lng_idInformeContableLinea, DateTime? _dtt_Ultima_FechaActualizacion)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> lst_InformesContablesLineaAcumulados = null;

            try
            {

                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_sql = "";

                //Construimos la consulta 
                str_sql = Obtener_Consulta_Para_Listado();

                // The parameters grow with the optional date filter, so they are gathered in a
                // list and turned into an array at the end.
                List<SqlParameter> lst_sqlParameters_paraNormasListado = new List<SqlParameter>();


                // Selects rows of the line with a non-null fechaActualizacionInterna. fechaBorrado
                // is not tested, so soft-deleted rows come back too; both Borrar overloads stamp
                // that date when they delete.
                string str_where = " (not CTA_InformesContablesLineaAcumulados.fechaActualizacionInterna  is null) AND CTA_InformesContablesLineaAcumulados.idInformeContableLinea =@idInformeContableLinea ";
                lst_sqlParameters_paraNormasListado.Add(new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea));

                // With a null date the time filter is skipped, and every stamped row of the line
                // is returned.
                if (_dtt_Ultima_FechaActualizacion != null)
                {

                    // Style 20 renders the column as yyyy-mm-dd hh:mi:ss text, and the parameter
                    // below uses the same layout, so the string comparison follows time order to
                    // the second. Fractions are dropped on both sides and the test is inclusive,
                    // so a row stamped in the same second as the given time is returned.
                    str_where = str_where + " AND convert(varchar, CTA_InformesContablesLineaAcumulados.fechaActualizacionInterna,20)>=@FechaUltimaFechaActualizacion ";
                    // HH is the 24-hour clock that style 20 also uses. A 12-hour hh would make
                    // afternoon times compare lower than morning ones.
                    lst_sqlParameters_paraNormasListado.Add(new SqlParameter("@FechaUltimaFechaActualizacion", _dtt_Ultima_FechaActualizacion.Value.ToString("yyyy-MM-dd HH:mm:ss")));

                }

                //Añadimos los campos a buscar
                str_sql = str_sql.Replace("XXXXXXXXXX", str_where);


                object[] parameters = lst_sqlParameters_paraNormasListado.ToArray();


                // Each row maps onto the listing model by the aliases set in
                // Obtener_Consulta_Para_Listado.
                lst_InformesContablesLineaAcumulados = obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>(str_sql, parameters).ToList();

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_InformesContablesLineaAcumulados;

        }

        /// <summary>
        /// Devuelve la consulta para obtener el listado
        /// </summary>
        private string Obtener_Consulta_Para_Listado()
        {
            string str_sql = "";


            // Aliases each column to the property names of
            // INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo so SqlQuery can map
            // them. The join on idInformeContableLinea_Operacion brings in the operation line's
            // linea and descripcion.
            str_sql = " SELECT id = CTA_InformesContablesLineaAcumulados.id" +
                        ",idInformeContableLinea = CTA_InformesContablesLineaAcumulados.idInformeContableLinea" +
                        ",idInformeContableLinea_Operacion = CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion" +
                        ",linea = CTA_InformesContablesLineaAcumulados.linea" +
                        ",calculo_valor = CTA_InformesContablesLineaAcumulados.calculo_valor" +
                        ",calculo_operacion = CTA_InformesContablesLineaAcumulados.calculo_operacion" +
                        ",operacion = CTA_InformesContablesLineaAcumulados.operacion" +
                        ",fechaActualizacionInterna = CTA_InformesContablesLineaAcumulados.fechaActualizacionInterna" +
                        ",fechaBorrado =  CTA_InformesContablesLineaAcumulados.fechaBorrado" +
                        ",LineaOperacion_Linea = CTA_InformesContablesLinea.linea" +
                        ",LineaOperacion_Descripcion = CTA_InformesContablesLinea.descripcion" +
                   " FROM CTA_InformesContablesLineaAcumulados INNER JOIN CTA_InformesContablesLinea ON CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion = CTA_InformesContablesLinea.id WHERE XXXXXXXXXX";


            // WHERE is already present. Callers must replace XXXXXXXXXX with a condition, or the
            // text is not valid SQL.
            return str_sql;


        }


        /// <summary>
        /// Result slot written by Ejecutar_Consulta_Modelo and returned by Obtener_Modelo_Por_Id.
        /// Grabar and Borrar(long) read it through that method.
        /// </summary>
        private CTA_InformesContablesLineaAcumulados g_mdl_CTA_InformesContablesLineaAcumulados = null;
        /// <summary>
        /// Obtenemos los datos de la tabla CTA_InformesContablesLineaAcumulados por su ID
        /// </summary>
        public CTA_InformesContablesLineaAcumulados Obtener_Modelo_Por_Id(long _lng_id)    
        {


            try
            {

                //Construimos la consulta 
                string str_sql = Obtener_Consulta_Modelo();


                //Construimos la consulta con el filtro
                str_sql = str_sql + " WHERE CTA_InformesContablesLineaAcumulados.id=@id";


                // The id is passed as a parameter to the helper, which runs the query on its own
                // context.
                object[] parameters = { new SqlParameter("@id", _lng_id) };


                //Ejecutamos la consulta
                Ejecutar_Consulta_Modelo(str_sql, parameters);


            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener_Modelo_Por_Id", true);
            }

            // Null when no row has the id. There is no fechaBorrado test, so soft-deleted rows are
            // found too.
            return g_mdl_CTA_InformesContablesLineaAcumulados;

        }

        /// <summary>
        /// Runs a query expected to yield at most one row and stores the first mapped row, or null,
        /// in g_mdl_CTA_InformesContablesLineaAcumulados instead of returning it.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {

            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {

                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_mdl_CTA_InformesContablesLineaAcumulados = obj_Selsaro_Entities.Database.SqlQuery<CTA_InformesContablesLineaAcumulados>(_str_SQL, _arr_Parametros).FirstOrDefault();

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// List result slot shared by both model-list methods and filled by
        /// Ejecutar_Consulta_Modelo_Listado.
        /// </summary>
        private List<CTA_InformesContablesLineaAcumulados> g_lst_CTA_InformesContablesLineaAcumulados = null;
        /// <summary>
        /// Obtenemos los datos de la tabla CTA_InformesContablesLineaAcumulados por su id de infome
        /// </summary>
        public List<CTA_InformesContablesLineaAcumulados> Obtener_ModeloListado_Por_IdInformeContableLinea(long _lng_idInformeContableLinea)
        {


            try
            {

                //Construimos la consulta 
                string str_sql = Obtener_Consulta_Modelo();


                //Construimos la consulta con el filtro
                str_sql = str_sql + " WHERE CTA_InformesContablesLineaAcumulados.idInformeContableLinea=@idInformeContableLinea";


                // Single parameter for the report line. The filter has no fechaBorrado test.
                object[] parameters = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea) };


                //Ejecutamos la consulta
                Ejecutar_Consulta_Modelo_Listado(str_sql, parameters);


            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener_ModeloListado_Por_IdInformeContableLinea", true);
            }

            // Includes soft-deleted rows, unlike the overload that takes a list of ids.
            return g_lst_CTA_InformesContablesLineaAcumulados;

        }

        /// <summary>
        /// Obtenemos los datos de la tabla CTA_InformesContablesLineaAcumulados por su id de infome
        /// </summary>
        public List<CTA_InformesContablesLineaAcumulados> Obtener_ModeloListado_Por_IdsInformeContableLinea(List<long> _lst_idInformeContableLinea)
        {


            try
            {
                // With a null or empty list no query runs, and the method returns whatever the
                // list field already holds: null on a fresh instance, or the last list loaded
                // through this instance.
                if (_lst_idInformeContableLinea != null && _lst_idInformeContableLinea.Count > 0)
                {

                    // Builds the IN condition on idInformeContableLinea from the ids. Its text
                    // goes into the SQL directly, which is why an empty parameter array is passed
                    // below.
                    string str_ParteWhereInnerJoin = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_InformesContablesLineaAcumulados", "idInformeContableLinea", G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.EN_AND, _lst_idInformeContableLinea);

                    //Construimos la consulta 
                    string str_sql = Obtener_Consulta_Modelo();


                    //Construimos la consulta con el filtro
                    str_sql = str_sql + " WHERE CTA_InformesContablesLineaAcumulados.fechaBorrado is null and " + str_ParteWhereInnerJoin;

                    //Ejecutamos la consulta
                    Ejecutar_Consulta_Modelo_Listado(str_sql, new object[0]);

                }


            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Obtener_ModeloListado_Por_IdsInformeContableLinea", true);
            }

            return g_lst_CTA_InformesContablesLineaAcumulados;

        }



        /// <summary>
        /// Runs a multi-row query and stores all mapped rows in
        /// g_lst_CTA_InformesContablesLineaAcumulados; an empty result gives an empty list.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {

            Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {

                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_CTA_InformesContablesLineaAcumulados = obj_Selsaro_Entities.Database.SqlQuery<CTA_InformesContablesLineaAcumulados>(_str_SQL, _arr_Parametros).ToList();

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

        }


        /// <summary>
        /// Devuelve la consulta para obtener el modelo
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            string str_sql = "";


            // Same column set as Obtener's query but with no WHERE, so callers append their own
            // filter starting with a space and WHERE.
            str_sql = " SELECT CTA_InformesContablesLineaAcumulados.id " +
                             ", CTA_InformesContablesLineaAcumulados.idInformeContableLinea " +
                             ", CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion " +
                             ", CTA_InformesContablesLineaAcumulados.linea " +
                             ", CTA_InformesContablesLineaAcumulados.calculo_valor " +
                             ", CTA_InformesContablesLineaAcumulados.calculo_operacion " +
                             ", CTA_InformesContablesLineaAcumulados.operacion " +
                             ", CTA_InformesContablesLineaAcumulados.fechaActualizacionInterna " +
                             ", CTA_InformesContablesLineaAcumulados.fechaBorrado " +
                       " FROM CTA_InformesContablesLineaAcumulados";

            return str_sql;

        }

        #endregion


        /// <summary>
        /// Grabamos los datos de un objeto
        /// </summary>
        /// <param name="_mdl_obj">Aquí vendrá les datos a Grabar</param>
        /// <returns>Nos indica si todo ha ido bien o no</returns>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            // Starts as a success. TipoAccion becomes ED for an update or AL for an insert, and Id
            // becomes the row's key.
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true };


            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Only a CTA_InformesContablesLineaAcumulados is accepted. Any other type fails
                // the cast and reaches the catch as a wrapped Control_Errores.
                CTA_InformesContablesLineaAcumulados obj_CTA_InformesContablesLineaAcumulados = (CTA_InformesContablesLineaAcumulados)_mdl_obj;
                // Old-state snapshot for the trace. For an insert it stays a new, empty instance.
                CTA_InformesContablesLineaAcumulados obj_CTA_InformesContablesLineaAcumulados_TrazasAntiguo = new CTA_InformesContablesLineaAcumulados();

                //Buscamos si existe o no
                CTA_InformesContablesLineaAcumulados obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd = Obtener_Modelo_Por_Id(obj_CTA_InformesContablesLineaAcumulados.id);


                // The lookup by the incoming id uses its own context and ignores fechaBorrado, so
                // a soft-deleted row with that id is updated rather than inserted again. An id
                // matching nothing leads to an insert.
                if (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd != null)
                {
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = G_ENUM_TIPOACCION.ED;


                    // Order matters: the stored values go into the snapshot before the incoming
                    // values are copied onto the looked-up object, whose properties then feed the
                    // UPDATE parameters and the trace.
                    Funciones.CopiarPropiedadesObjetos(obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd, obj_CTA_InformesContablesLineaAcumulados_TrazasAntiguo);
                    Funciones.CopiarPropiedadesObjetos(obj_CTA_InformesContablesLineaAcumulados, obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd);
                    
                
                    //Actualizamos los datos del modelo que hemos obtenido de la BD
                    string str_sql = " UPDATE CTA_InformesContablesLineaAcumulados SET idInformeContableLinea=@idInformeContableLinea, idInformeContableLinea_Operacion=@idInformeContableLinea_Operacion, linea=@linea, calculo_valor=@calculo_valor, calculo_operacion=@calculo_operacion, operacion=@operacion, fechaActualizacionInterna=getdate(),fechaBorrado=@fechaBorrado " +
                     " WHERE id=@id";

                    // Nullable columns are sent as DBNull.Value when null, because ADO.NET treats
                    // a parameter whose Value is null as not supplied. fechaActualizacionInterna
                    // comes from getdate() on the server, not from the model.
                    object[] parameters = { new SqlParameter("@idInformeContableLinea", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.idInformeContableLinea), new SqlParameter("@idInformeContableLinea_Operacion", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.idInformeContableLinea_Operacion), new SqlParameter("@linea", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.linea), (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_valor != null)? new SqlParameter("@calculo_valor", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_valor) : new SqlParameter("@calculo_valor", System.DBNull.Value) , (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_operacion != null)? new SqlParameter("@calculo_operacion", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_operacion) : new SqlParameter("@calculo_operacion", System.DBNull.Value) , new SqlParameter("@operacion", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.operacion), (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.fechaBorrado != null)? new SqlParameter("@fechaBorrado", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value) , new SqlParameter("@id", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.id) };

                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_sql, parameters);

                    // On update the returned Id is the existing key.
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.id;
                }
                else
                {
                    // Insert path: a fresh object takes the incoming values, so the trace and the
                    // returned id refer to it.
                    obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd = new CTA_InformesContablesLineaAcumulados();

                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = G_ENUM_TIPOACCION.AL;
                    Funciones.CopiarPropiedadesObjetos(obj_CTA_InformesContablesLineaAcumulados, obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd);
                    //Sino lo insertamos
                    string str_sql = " INSERT INTO CTA_InformesContablesLineaAcumulados (idInformeContableLinea,idInformeContableLinea_Operacion,linea,calculo_valor,calculo_operacion,operacion,fechaActualizacionInterna,fechaBorrado ) " +
                         " OUTPUT INSERTED.id " +
                         " VALUES " +
                         " ( @idInformeContableLinea,@idInformeContableLinea_Operacion,@linea,@calculo_valor,@calculo_operacion,@operacion,getdate(),@fechaBorrado )  ";



                    object[] parameters = { new SqlParameter("@idInformeContableLinea", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.idInformeContableLinea), new SqlParameter("@idInformeContableLinea_Operacion", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.idInformeContableLinea_Operacion), new SqlParameter("@linea", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.linea), (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_valor != null)? new SqlParameter("@calculo_valor", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_valor) : new SqlParameter("@calculo_valor", System.DBNull.Value) , (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_operacion != null)? new SqlParameter("@calculo_operacion", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.calculo_operacion) : new SqlParameter("@calculo_operacion", System.DBNull.Value) , new SqlParameter("@operacion", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.operacion), (obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.fechaBorrado != null)? new SqlParameter("@fechaBorrado", obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.fechaBorrado) : new SqlParameter("@fechaBorrado", System.DBNull.Value) };
                    // OUTPUT INSERTED.id returns the generated key as one row, read with Single as
                    // Int64. The model's own id is not in the column list.
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_Selsaro_Entities.Database.SqlQuery<Int64>(str_sql, parameters).Single();
                    // Puts the new key on the object before the trace is written, so the trace
                    // records it.
                    obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd.id = obj_INTERNO_ValorDevuelto_Modelo.Id;
                }

                //Grabamos la traza
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InformesContablesLineaAcumulados), obj_CTA_InformesContablesLineaAcumulados_TrazasAntiguo, obj_CTA_InformesContablesLineaAcumulados_BuscarEnBd, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, obj_Selsaro_Entities);
            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Grabar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;

        }

        /// <summary>
        /// Sets fechaActualizacionInterna to the server time for one id with no other change, so
        /// the row qualifies again for Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion.
        /// An id with no row updates nothing and raises no error.
        /// </summary>
        public void Actualizar_FechaActualizacionInterna(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;


            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

              

                   
                //Actualizamos los datos del modelo que hemos obtenido de la BD
                string str_sql = " UPDATE CTA_InformesContablesLineaAcumulados SET fechaActualizacionInterna=getdate() " +
                 " WHERE id=@id";

                object[] parameters = {   new SqlParameter("@id", _lng_id) };

                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_sql, parameters);

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Actualizar_FechaActualizacionInterna", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// Se actualiza el numero de linea de los con mayor o igual que el seleccionado a uno superior
        /// </summary>
        public void Actualizar_Lineas(long _lng_idInformeContableLinea, long _lng_idInformeContableLineaAcumulado_Obviar, int _int_Linea)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;


            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                

                string str_sql = " UPDATE CTA_InformesContablesLineaAcumulados SET linea=(linea + 1), fechaActualizacionInterna=getdate()  WHERE idInformeContableLinea=@idInformeContableLinea AND id<>@id AND linea>=@linea";
                

                object[] parameters = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea), new SqlParameter("@id", _lng_idInformeContableLineaAcumulado_Obviar), new SqlParameter("@linea", _int_Linea)  };

                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_sql, parameters);

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Actualizar_Lineas", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

        }	      



        /// <summary>
        /// Borramos un registro de la tabla
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            // The result reports BO and success from the start, and Id is set to the requested id
            // even when no row exists.
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true, TipoAccion = G_ENUM_TIPOACCION.BO };


            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                             
                //Buscamos el modelo a borrar
                CTA_InformesContablesLineaAcumulados obj_CTA_InformesContablesLineaAcumulados_Antiguo = Obtener_Modelo_Por_Id(_lng_id);


                // A missing id skips both the update and the trace, yet the method still returns
                // success.
                if (obj_CTA_InformesContablesLineaAcumulados_Antiguo != null)
                {


                    //Grabamos los cambios
                    string str_sql = " UPDATE CTA_InformesContablesLineaAcumulados SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id=@id";

                    // fechaBorrado takes the application's clock via DateTime.Now, while
                    // fechaActualizacionInterna uses the database server's getdate().
                    object[] parameters = { new SqlParameter("@fechaBorrado", DateTime.Now)  , new SqlParameter("@id", _lng_id) };

                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_sql, parameters);



                    // The trace gets null as the old state and the pre-delete record as the other
                    // state. It is written on this method's context after the update.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_InformesContablesLineaAcumulados), null, obj_CTA_InformesContablesLineaAcumulados_Antiguo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BO, obj_Selsaro_Entities);


                }
         


                obj_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Borrar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;

        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true };


            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();

                //Desactivamos las proxi statics para que no haya problemas a la hora de leer de las db, 
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> lst_ids = (List<long>)_mdl_obj;

               

                // A null or empty list runs nothing and still returns success.
                if (lst_ids != null && lst_ids.Count > 0)
                {

                    List<SqlParameter> lst_sqlParameters_paraNormasListado = new List<SqlParameter>();

                    // The id list becomes the text inside IN (...) and is concatenated into the
                    // statement, so @fechaBorrado is the only parameter.
                    string str_Filtro = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_ids);

                    string str_sql = " UPDATE CTA_InformesContablesLineaAcumulados SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id in (" + str_Filtro + ")";


                    // Every listed row gets the same deletion time from the application's clock.
                    lst_sqlParameters_paraNormasListado.Add(new SqlParameter("@fechaBorrado", DateTime.Now));

                    object[] parameters = lst_sqlParameters_paraNormasListado.ToArray();

                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_sql, parameters);

                }

            }
            catch (Control_Errores cex)
            {
                throw (cex);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_InformesContablesLineaAcumulados_Datos/Borrar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            // The same result is returned whether zero or many rows were changed, since the
            // affected count from ExecuteSqlCommand is not read.
            return obj_INTERNO_ValorDevuelto_Modelo;

        }



        #endregion
    }
}
