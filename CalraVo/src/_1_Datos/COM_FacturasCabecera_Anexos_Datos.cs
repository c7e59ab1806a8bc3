/*
 * Loads, inserts, updates and deletes rows of the COM_FacturasCabecera_Anexos table with raw SQL
 * run through an Entity Framework context. Both readers build the shared SELECT from
 * Obtener_Consulta_Modelo, append a WHERE and hand it to Ejecutar_Consulta_Modelo. That method
 * stores the row in the instance field g_mdl_COM_FacturasCabecera_Anexos and can start up to four
 * threads that fill its country, province, municipality and town properties in parallel, then
 * waits on g_bol_Hilos_Terminados_Modelo until each is done. Grabar and Borrar call
 * Obtener_Modelo_Por_Id to decide whether the row exists, write it, and pass the before and after
 * models to USR_Trazabilidad_Grabar. Because the model and flags are instance fields, each call
 * replaces what the previous call left.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.General;
using System.Threading;
namespace CalraVo._1_Datos
{
    /// <summary>
    /// Every public method handles errors the same way: a Control_Errores is rethrown as is, so it
    /// is not wrapped twice, and any other exception is wrapped in a new Control_Errores with a
    /// text naming the class and method.
    /// </summary>
    public class COM_FacturasCabecera_Anexos_Datos
    {
        /// <summary>
        /// Carga el modelo para su posterior uso
        /// </summary>
        public BrireRio.COM_FacturasCabecera_Anexos Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Pais, bool _bol_Cargar_Provincia, bool _bol_Cargar_Municipio, bool _bol_Cargar_Poblacion)
        {
            try
            {
                
                // The base SELECT carries no WHERE of its own, so the filter is appended here;
                // qualifying the column with the table name is valid because the FROM names that
                // same table.
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_FacturasCabecera_Anexos.id=@id";
                SqlParameter[] _arr_Parametros = new SqlParameter[1] { new SqlParameter("@id", _lng_id) };

                // The helper returns nothing; it leaves its result in
                // g_mdl_COM_FacturasCabecera_Anexos, which is read below. When no row has this id
                // the field becomes null and null is returned.
                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros, _bol_Cargar_Pais,_bol_Cargar_Provincia,_bol_Cargar_Municipio,_bol_Cargar_Poblacion);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_FacturasCabecera_Datos/Obtener_Modelo_Por_Id", true);
            }
            // Returns the instance field itself, so this instance keeps referencing the same
            // object until its next query replaces it.
            return g_mdl_COM_FacturasCabecera_Anexos;
        }


        /// <summary>
        /// Carga el modelo para su posterior uso
        /// </summary>
        public BrireRio.COM_FacturasCabecera_Anexos Obtener_Modelo_Por_IdFacturaCabecera(long _lng_idFacturaCabecera, bool _bol_Cargar_Pais, bool _bol_Cargar_Provincia, bool _bol_Cargar_Municipio, bool _bol_Cargar_Poblacion)
        {
            try
            {

                // Several annex rows may share a header id; the helper keeps only the first row
                // returned, and the query has no ORDER BY to decide which one that is.
                string _str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_FacturasCabecera_Anexos.idFacturaCabecera=@idFacturaCabecera";
                SqlParameter[] _arr_Parametros = new SqlParameter[1] { new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera) };

                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros, _bol_Cargar_Pais, _bol_Cargar_Provincia, _bol_Cargar_Municipio, _bol_Cargar_Poblacion);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_FacturasCabecera_Anexos_Datos/Obtener_Modelo_Por_Id", true);
            }
            return g_mdl_COM_FacturasCabecera_Anexos;
        }

        /// <summary>
        /// Ejecuta con entity framework la consulta de tipo select en formato string que se le 
        /// pasa por parámetros cargando con ella el modelo de datos
        /// </summary>
        /// <param name="_str_SQL"> Sentencia SQL a ejecutar</param>
        /// <param name="_arr_Parametros"> Arrayo con los parámetros que contendrá la sentencia sql</param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Pais, bool _bol_Cargar_Provincia, bool _bol_Cargar_Municipio, bool _bol_Cargar_Poblacion)
        {
            BrireRio.Selsaro_Entities _ent_Entity_Aplicacion = null;
            try
            {
                _ent_Entity_Aplicacion = new BrireRio.Selsaro_Entities();
                // With lazy loading off, the GEN_ properties are filled only by the loader threads
                // below and not on access through this context, which is disposed before the
                // caller uses the model.
                _ent_Entity_Aplicacion.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps the selected columns onto the entity by name, so the column list
                // in Obtener_Consulta_Modelo must match its properties. FirstOrDefault yields null
                // when nothing matches, which skips all related loading.
                g_mdl_COM_FacturasCabecera_Anexos = _ent_Entity_Aplicacion.Database.SqlQuery<BrireRio.COM_FacturasCabecera_Anexos>(_str_SQL, _arr_Parametros).FirstOrDefault();

                if (g_mdl_COM_FacturasCabecera_Anexos != null)
                {
                    // Every flag is reset to false before any thread starts, so true values left
                    // by an earlier call on this instance cannot end the wait early.
                    for (int _int_Posicion = 0; _int_Posicion < g_int_TotalHilos_Modelo; _int_Posicion++)
                    {
                        g_bol_Hilos_Terminados_Modelo[_int_Posicion] = false;
                    }

                    // Slots are fixed: 0 country, 1 province, 2 municipality, 3 town. A loader
                    // starts only when requested and when its key is not null, which keeps the
                    // (long) cast in the loader from failing. The model field must already be set
                    // here, because each thread reads its key from it.
                    if (_bol_Cargar_Pais && g_mdl_COM_FacturasCabecera_Anexos.idPais != null)
                    {
                        ThreadStart delegado_Hilo_2 = new ThreadStart(Obtener_Pais_Modelo);
                        Thread thread_2 = new Thread(delegado_Hilo_2);
                        thread_2.Start();
                    }
                    else
                    {
                        // A slot that gets no thread is marked finished at once, or the wait below
                        // would never end. For example, with only _bol_Cargar_Pais true and idPais
                        // set, slots 1 to 3 become true here and the loop waits only on slot 0.
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }

                    if (_bol_Cargar_Provincia && g_mdl_COM_FacturasCabecera_Anexos.idProvincia != null)
                    {
                        ThreadStart delegado_Hilo_3 = new ThreadStart(Obtener_Provincia_Modelo);
                        Thread thread_3 = new Thread(delegado_Hilo_3);
                        thread_3.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[1] = true;
                    }

                    if (_bol_Cargar_Municipio && g_mdl_COM_FacturasCabecera_Anexos.idMunicipio != null)
                    {
                        ThreadStart delegado_Hilo_4 = new ThreadStart(Obtener_Municipio_Modelo);
                        Thread thread_4 = new Thread(delegado_Hilo_4);
                        thread_4.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[2] = true;
                    }

                    if (_bol_Cargar_Poblacion && g_mdl_COM_FacturasCabecera_Anexos.idPoblacion != null)
                    {
                        ThreadStart delegado_Hilo_5 = new ThreadStart(Obtener_Poblacion_Modelo);
                        Thread thread_5 = new Thread(delegado_Hilo_5);
                        thread_5.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[3] = true;
                    }


                    // Polls the flags until all are true, sleeping 10 ms per pass, including the
                    // pass that finds them all set, so the caller receives the model only after
                    // every started loader has written its property or given up.
                    bool _bol_Terminado = false;
                    while (!_bol_Terminado)
                    {
                        _bol_Terminado = true;
                        foreach (bool _bol_terminado in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!_bol_terminado)
                            {
                                _bol_Terminado = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_FacturasCabecera_Anexos_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // The connection is closed and the context disposed whether the query succeeds or
                // throws; the loader threads do not use this context.
                _ent_Entity_Aplicacion.Database.Connection.Close();
                _ent_Entity_Aplicacion.Dispose();
            }
        }

        #region MODELO - Hilos variables locales

        /// <summary>
        /// Modelo de datos privado con la información del modelo local
        /// </summary>
        private BrireRio.COM_FacturasCabecera_Anexos g_mdl_COM_FacturasCabecera_Anexos = null;
        /// <summary>
        /// Número de hilos que se deben de crear 
        /// para cargar el modelo
        /// </summary>
        private static int g_int_TotalHilos_Modelo = 4;
        /// <summary>
        /// Necesario definir un array para almacenar si han terminado los hilos
        /// Si finalizan false son hilos que necesitan volver a actualizar el modelo de datos
        /// y esperarlos para devolver al controlador el modelo relleno
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
        #endregion

        #region MODELO - Hilos

        /// <summary>
        /// Carga la propiedad  GEN_Paises del modelo local   
        /// </summary>
        private void Obtener_Pais_Modelo()
        {
            // Runs on its own thread and is started only when idPais is not null, which is what
            // makes the cast to long below succeed.
            try
            {
                g_mdl_COM_FacturasCabecera_Anexos.GEN_Paises = Selsaro_General.Datos_Generales.GEN_Paises_Obtener_Modelo_Por_Id((long)g_mdl_COM_FacturasCabecera_Anexos.idPais);
            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // A Control_Errores from the lookup is swallowed and leaves GEN_Paises unset;
                // because the flag is set in finally, even a failed lookup still releases the wait
                // in Ejecutar_Consulta_Modelo.
                g_bol_Hilos_Terminados_Modelo[0] = true;
            }
        }
        /// <summary>
        /// Carga la propiedad  GEN_Provincias del modelo local   
        /// </summary>
        private void Obtener_Provincia_Modelo()
        {
            try
            {
                // Each loader assigns a different property of the shared model, so the four
                // threads never write the same member.
                g_mdl_COM_FacturasCabecera_Anexos.GEN_Provincias = Selsaro_General.Datos_Generales.GEN_Provincias_Obtener_Modelo_Por_Id((long)g_mdl_COM_FacturasCabecera_Anexos.idProvincia);
            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // Slot 1 matches the province branch in Ejecutar_Consulta_Modelo; setting it in
                // finally releases the wait even when the lookup fails.
                g_bol_Hilos_Terminados_Modelo[1] = true;
            }
        }
        /// <summary>
        /// Carga la propiedad  GEN_Municipios del modelo local   
        /// </summary>
        private void Obtener_Municipio_Modelo()
        {
            try
            {
                g_mdl_COM_FacturasCabecera_Anexos.GEN_Municipios = Selsaro_General.Datos_Generales.GEN_Municipios_Obtener_Modelo_Por_Id((long)g_mdl_COM_FacturasCabecera_Anexos.idMunicipio);
            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // Slot 2 matches the municipality branch in Ejecutar_Consulta_Modelo; the same
                // finally rule holds.
                g_bol_Hilos_Terminados_Modelo[2] = true;
            }
        }
        /// <summary>
        /// Carga la propiedad  GEN_Poblaciones del modelo local   
        /// </summary>
        private void Obtener_Poblacion_Modelo()
        {
            try
            {
                g_mdl_COM_FacturasCabecera_Anexos.GEN_Poblaciones = Selsaro_General.Datos_Generales.GEN_Poblaciones_Obtener_Modelo_Por_Id((long)g_mdl_COM_FacturasCabecera_Anexos.idPoblacion);
            }
            catch (Control_Errores)
            {

            }
            finally
            {
                // Slot 3 matches the town branch, the last index of the four-element flag array.
                g_bol_Hilos_Terminados_Modelo[3] = true;
            }
        }
        #endregion

        /// <summary>
        /// Obtiene el SQL para obtener la información de la clave
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // Returns a SELECT without a WHERE clause; both callers append one.
            string _str_SQL = @" SELECT id,idFacturaCabecera,empresa,direccion,idPais,idProvincia,idMunicipio,idPoblacion,nif,observaciones,telefono_1,telefono_2,fax,codigoPostal FROM COM_FacturasCabecera_Anexos";
            return _str_SQL;
        }

        /// <summary>
        /// Graba el modelo de datos para la tabla COM_FacturasCabecera_Anexos
        /// </summary>
        /// <param name="_mdl_COM_FacturasCabecera_Anexos">Modelo con la información para grabar en la tabla COM_FacturasCabecera_Anexos</param>
        /// <returns>Devuelve el modelo que contiene el valor devuelto de la tabla en el campo Id</returns>
        public INTERNO_ValorDevuelto_Modelo Grabar(BrireRio.COM_FacturasCabecera_Anexos _mdl_COM_FacturasCabecera_Anexos)
        {
            BrireRio.Selsaro_Entities _ent_Entry_Aplicacion = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;


            try
            {
                _ent_Entry_Aplicacion = new BrireRio.Selsaro_Entities();
                BrireRio.COM_FacturasCabecera_Anexos _mdl_Anterior = new BrireRio.COM_FacturasCabecera_Anexos();
                // The lookup opens its own context and passes four false flags, so no loader
                // thread starts. An id that matches no row, such as the unset id of a new model,
                // sends control to the insert branch.
                BrireRio.COM_FacturasCabecera_Anexos _mdl_Actual = Obtener_Modelo_Por_Id(_mdl_COM_FacturasCabecera_Anexos.id, false, false, false, false);

                if (_mdl_Actual != null)
                {
                    _mdl_COM_FacturasCabecera_Anexos.id = _mdl_Actual.id;
                    _mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificacion;
                    // The stored values are copied into _mdl_Anterior before the caller's values
                    // overwrite _mdl_Actual, so the trace receives distinct before and after
                    // states; swapping these two calls would make both carry the new values.
                    Funciones.CopiarPropiedadesObjetos(_mdl_Actual, _mdl_Anterior);
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_FacturasCabecera_Anexos, _mdl_Actual);
                    
                    string _str_SQL = @" UPDATE COM_FacturasCabecera_Anexos SET idFacturaCabecera=@idFacturaCabecera,empresa=@empresa,direccion=@direccion,idPais=@idPais,idProvincia=@idProvincia,idMunicipio=@idMunicipio,idPoblacion=@idPoblacion,nif=@nif,observaciones=@observaciones,telefono_1=@telefono_1,telefono_2=@telefono_2,fax=@fax,codigoPostal=@codigoPostal WHERE id=@id";
                    // Each nullable value is sent as DBNull.Value when null, because a
                    // SqlParameter whose Value is null counts as not supplied and the command
                    // fails. The id goes last and feeds only the WHERE.
                    SqlParameter[] _arr_Parametros = new SqlParameter[] {
                                               new SqlParameter("@idFacturaCabecera",_mdl_Actual.idFacturaCabecera)
													,_mdl_Actual.empresa != null ?  new SqlParameter("@empresa",_mdl_Actual.empresa) : new SqlParameter("@empresa",DBNull.Value)
													,_mdl_Actual.direccion != null ?  new SqlParameter("@direccion",_mdl_Actual.direccion) : new SqlParameter("@direccion",DBNull.Value)
													,_mdl_Actual.idPais!= null ?  new SqlParameter("@idPais",_mdl_Actual.idPais): new SqlParameter("@idPais",DBNull.Value)
													,_mdl_Actual.idProvincia!= null ?  new SqlParameter("@idProvincia",_mdl_Actual.idProvincia): new SqlParameter("@idProvincia",DBNull.Value)
													,_mdl_Actual.idMunicipio!= null ?  new SqlParameter("@idMunicipio",_mdl_Actual.idMunicipio): new SqlParameter("@idMunicipio",DBNull.Value)
													,_mdl_Actual.idPoblacion!= null ?  new SqlParameter("@idPoblacion",_mdl_Actual.idPoblacion): new SqlParameter("@idPoblacion",DBNull.Value)
													,_mdl_Actual.nif != null ?  new SqlParameter("@nif",_mdl_Actual.nif) : new SqlParameter("@nif",DBNull.Value)
													,_mdl_Actual.observaciones != null ?  new SqlParameter("@observaciones",_mdl_Actual.observaciones) : new SqlParameter("@observaciones",DBNull.Value)
													,_mdl_Actual.telefono_1 != null ?  new SqlParameter("@telefono_1",_mdl_Actual.telefono_1) : new SqlParameter("@telefono_1",DBNull.Value)
													,_mdl_Actual.telefono_2 != null ?  new SqlParameter("@telefono_2",_mdl_Actual.telefono_2) : new SqlParameter("@telefono_2",DBNull.Value)
													,_mdl_Actual.fax != null ?  new SqlParameter("@fax",_mdl_Actual.fax) : new SqlParameter("@fax",DBNull.Value)
													,_mdl_Actual.codigoPostal != null ?  new SqlParameter("@codigoPostal",_mdl_Actual.codigoPostal) : new SqlParameter("@codigoPostal",DBNull.Value)
													,new SqlParameter("@id",_mdl_Actual.id)
                        };
                    _ent_Entry_Aplicacion.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
                    // The reported id is the one read back by the lookup, which equals the id the
                    // caller passed.
                    _mdl_ValorDevuelto.Id = _mdl_Actual.id;
                }
                else
                {
                    // For a new row _mdl_Anterior stays a blank instance, and that blank object is
                    // what the trace receives as the previous state.
                    _mdl_Actual = new BrireRio.COM_FacturasCabecera_Anexos();
                    _mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Nuevo;

                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_FacturasCabecera_Anexos, _mdl_Actual);

                    // id is left out of the column list so the database assigns it, and OUTPUT
                    // INSERTED.id returns the new value as a one-row result.
                    string _str_SQL = @" INSERT INTO COM_FacturasCabecera_Anexos  
                    (idFacturaCabecera,empresa,direccion,idPais,idProvincia,idMunicipio,idPoblacion,nif,observaciones,telefono_1,telefono_2,fax,codigoPostal )  OUTPUT INSERTED.id VALUES  
                 ( @idFacturaCabecera,@empresa,@direccion,@idPais,@idProvincia,@idMunicipio,@idPoblacion,@nif,@observaciones,@telefono_1,@telefono_2,@fax,@codigoPostal ) ";
                    SqlParameter[] _arr_Parametros = new SqlParameter[] {
                                                                   new System.Data.SqlClient.SqlParameter("@idFacturaCabecera",_mdl_Actual.idFacturaCabecera)
														,_mdl_Actual.empresa != null ?  new System.Data.SqlClient.SqlParameter("@empresa",_mdl_Actual.empresa) : new System.Data.SqlClient.SqlParameter("@empresa",DBNull.Value)
															,_mdl_Actual.direccion != null ?  new System.Data.SqlClient.SqlParameter("@direccion",_mdl_Actual.direccion) : new System.Data.SqlClient.SqlParameter("@direccion",DBNull.Value)
															,_mdl_Actual.idPais!= null ?  new System.Data.SqlClient.SqlParameter("@idPais",_mdl_Actual.idPais): new System.Data.SqlClient.SqlParameter("@idPais",DBNull.Value)
															,_mdl_Actual.idProvincia!= null ?  new System.Data.SqlClient.SqlParameter("@idProvincia",_mdl_Actual.idProvincia): new System.Data.SqlClient.SqlParameter("@idProvincia",DBNull.Value)
															,_mdl_Actual.idMunicipio!= null ?  new System.Data.SqlClient.SqlParameter("@idMunicipio",_mdl_Actual.idMunicipio): new System.Data.SqlClient.SqlParameter("@idMunicipio",DBNull.Value)
															,_mdl_Actual.idPoblacion!= null ?  new System.Data.SqlClient.SqlParameter("@idPoblacion",_mdl_Actual.idPoblacion): new System.Data.SqlClient.SqlParameter("@idPoblacion",DBNull.Value)
															,_mdl_Actual.nif != null ?  new System.Data.SqlClient.SqlParameter("@nif",_mdl_Actual.nif) : new System.Data.SqlClient.SqlParameter("@nif",DBNull.Value)
															,_mdl_Actual.observaciones != null ?  new System.Data.SqlClient.SqlParameter("@observaciones",_mdl_Actual.observaciones) : new System.Data.SqlClient.SqlParameter("@observaciones",DBNull.Value)
															,_mdl_Actual.telefono_1 != null ?  new System.Data.SqlClient.SqlParameter("@telefono_1",_mdl_Actual.telefono_1) : new System.Data.SqlClient.SqlParameter("@telefono_1",DBNull.Value)
															,_mdl_Actual.telefono_2 != null ?  new System.Data.SqlClient.SqlParameter("@telefono_2",_mdl_Actual.telefono_2) : new System.Data.SqlClient.SqlParameter("@telefono_2",DBNull.Value)
															,_mdl_Actual.fax != null ?  new System.Data.SqlClient.SqlParameter("@fax",_mdl_Actual.fax) : new System.Data.SqlClient.SqlParameter("@fax",DBNull.Value)
															,_mdl_Actual.codigoPostal != null ?  new System.Data.SqlClient.SqlParameter("@codigoPostal",_mdl_Actual.codigoPostal) : new System.Data.SqlClient.SqlParameter("@codigoPostal",DBNull.Value)
                    };
                    // Single requires exactly one row from the OUTPUT clause and throws otherwise;
                    // that exception is then wrapped by the catch below.
                    _mdl_ValorDevuelto.Id = _ent_Entry_Aplicacion.Database.SqlQuery<long>(_str_SQL, _arr_Parametros).Single();

                    // The new id is stored on _mdl_Actual so the trace record carries the key the
                    // database assigned.
                    _mdl_Actual.id = _mdl_ValorDevuelto.Id;
                }
                // Runs after the write in both branches and receives this method's own context
                // together with the before and after models.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_FacturasCabecera_Anexos), _mdl_Anterior, _mdl_Actual, _mdl_ValorDevuelto.TipoAccion, _ent_Entry_Aplicacion);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_FacturasCabecera_Anexos_Datos/Grabar", true);
            }
            finally
            {
                _ent_Entry_Aplicacion.Database.Connection.Close();
                _ent_Entry_Aplicacion.Dispose();
            }
            return _mdl_ValorDevuelto;
        }

        /// <summary>
        /// Borra el modelo de datos para la tabla COM_FacturasCabecera_Anexos
        /// </summary>
        /// <param name="_lng_id">Id a borrar</param>
        /// <returns>Devuelve el modelo que contiene el valor devuelto de la tabla en el campo Id</returns>
        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities _ent_Entry_Aplicacion = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            // The action type is fixed before anything runs, so it is reported as Borrar even when
            // no row is found.
            _mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;
            try
            {
                _ent_Entry_Aplicacion = new BrireRio.Selsaro_Entities();
                _ent_Entry_Aplicacion.Configuration.LazyLoadingEnabled = false;

                BrireRio.COM_FacturasCabecera_Anexos _mdl_Actual = Obtener_Modelo_Por_Id(_lng_id, false, false, false, false);
                if (_mdl_Actual != null)
                {
                    string _str_SQL = @" DELETE FROM  COM_FacturasCabecera_Anexos WHERE id=@id";
                    SqlParameter[] _arr_Parametros = new SqlParameter[] { new SqlParameter("@id", _lng_id) };
                    _ent_Entry_Aplicacion.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);

                    // Unlike Grabar, the previous state passed to the trace is null and the
                    // deleted row goes in as the current state.
                    Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_FacturasCabecera_Anexos), null, _mdl_Actual, Enumerados.G_ENUM_TIPOACCION.Borrar, _ent_Entry_Aplicacion);

                 }
                _mdl_ValorDevuelto.Id = _lng_id;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_FacturasCabecera_Anexos_Datos/Borrar", true);
            }
            finally
            {
                _ent_Entry_Aplicacion.Database.Connection.Close();
                _ent_Entry_Aplicacion.Dispose();
            }
            return _mdl_ValorDevuelto;
        }
    }
}
