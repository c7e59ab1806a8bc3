/*
 * Reads, saves and deletes rows of the CTA_DepartamentosEmails table (id, idDepartamento, email)
 * with raw SQL, opening a new Selsaro_Entities context for each call. The listing,
 * secondary-listing and F3 overrides required by ABS_Datos are empty or return null. The working
 * entry points are Obtener_Modelo_Por_Id, the two department-list queries, Grabar and Borrar.
 * Every read appends a WHERE clause to the SELECT from Obtener_Consulta_Modelo, and a private
 * executor stores its result in an instance field, which the public method then returns. Grabar
 * and Borrar first look the row up by id, both to choose their branch and to capture the row for
 * the Trazabilidad record.
 */
using System;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Each public read returns the instance field that its executor wrote during that call, so
    /// calls on one instance replace each other's stored results. Every exception leaves as
    /// Control_Errores: one already of that type is rethrown as is, and any other is wrapped with
    /// the method's path.
    /// </summary>
    public class CTA_DepartamentosEmails_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Variables globales

        /// <summary>
        /// Holds the row found by the latest Ejecutar_Consulta_Modelo run, or null when that query
        /// matched nothing. Obtener_Modelo_Por_Id returns this reference, so Grabar then works on
        /// this same object.
        /// </summary>
        private CTA_DepartamentosEmails g_mdl_CTA_DepartamentosEmails = null;

        #endregion

        #region Implimentación de métodos abstractos
        
        #region Listado

        protected override void ConsultaRellenar_Listado(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionas, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, long _lng_id, System.Collections.Generic.List<long> _lst_id, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion
        #region Listado secundario

        public override System.Collections.Generic.List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, System.Collections.Generic.List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionadas, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, long _lng_id, System.Collections.Generic.List<long> _lst_ids, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion

        #region F3.

        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #endregion

        #region Otros Métodos públicos

        /// <summary>
        /// Looks a row up by its id and returns null when none matches. If several rows matched,
        /// only the first would be kept, because the executor uses FirstOrDefault.
        /// </summary>
        public CTA_DepartamentosEmails Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The id travels as the @id parameter, not as SQL text. The column is qualified
                // with the table name to match the SELECT from Obtener_Consulta_Modelo.
                string v_str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_DepartamentosEmails.id=@id";
                object[] v_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };
                Ejecutar_Consulta_Modelo(v_str_SQL, v_arr_Parametros);
            }
            catch (Control_Errores)
            {
                // Rethrowing without wrapping keeps the location string set by the innermost
                // method, here Ejecutar_Consulta_Modelo. Any other exception is wrapped with this
                // method's path instead.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Obtener_Modelo_Por_Id", true);
            }

            // This line is reached only if the query did not throw, so it returns what the
            // executor stored during this call.
            return g_mdl_CTA_DepartamentosEmails;
        }

        #endregion

        #region Otros métodos privados

        /// <summary>
        /// Runs a SELECT expected to yield zero or one row and stores the first mapped row, or
        /// null, in g_mdl_CTA_DepartamentosEmails. SqlQuery maps columns to properties by name, so
        /// the column names must match CTA_DepartamentosEmails.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                // Set on every context in this class before any query or command runs.
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_mdl_CTA_DepartamentosEmails = v_obj_Selsaro_Entities.Database.SqlQuery<CTA_DepartamentosEmails>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and the context
                // released even after a query throws.
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion

        #region Otros Métodos Publicos

        #region Otros Operaciones

        /// <summary>
        /// Returns every row for one department. A department with no rows gives an empty list, not
        /// null, because ToList over no rows yields an empty list.
        /// </summary>
        public System.Collections.Generic.List<CTA_DepartamentosEmails> Obtener_ModeloListado_Por_IdDepartamento(long _lng_idDepartamento)
        {
            try
            {
                // The department id is bound as @idDepartamento, not spliced into the SQL text.
                string v_str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_DepartamentosEmails.idDepartamento =@idDepartamento ";
                object[] v_arr_Parametros = new object[] { new System.Data.SqlClient.SqlParameter("@idDepartamento", _lng_idDepartamento) };
                Ejecutar_Consulta_Modelo_Listado(v_str_SQL, v_arr_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Obtener_ModeloListado_Por_IdDepartamento", true);
            }

            // This is the list stored by Ejecutar_Consulta_Modelo_Listado during this call.
            return g_lst_CTA_DepartamentosEmails;
        }

        /// <summary>
        /// Returns the rows whose idDepartamento is any of the given ids, in a single query.
        /// </summary>
        public System.Collections.Generic.List<CTA_DepartamentosEmails> Obtener_ModeloListado_Por_IdsDepartamento(System.Collections.Generic.List<long> _lst_IdsDepartamento)
        {
            try
            {
                // With a null or empty id list no query runs and an empty list is returned.
                if (_lst_IdsDepartamento != null && _lst_IdsDepartamento.Count > 0)
                {
                    // The WHERE condition text comes from
                    // Funciones.Formar_ContenidoIN_ParaConsultaWhere, called with no extra
                    // condition (Ninguno). The ids are passed to that helper rather than bound as
                    // parameters, so the query below runs with an empty parameter array.
                    string v_str_Where = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_DepartamentosEmails", "idDepartamento", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Ninguno, _lst_IdsDepartamento);

                    string v_str_SQL = Obtener_Consulta_Modelo() + " WHERE " + v_str_Where;
                    Ejecutar_Consulta_Modelo_Listado(v_str_SQL, new object[] { });
                }
                else
                {
                    // Resetting the shared field matters: without it, the return below would hand
                    // back whatever list an earlier call left there.
                    g_lst_CTA_DepartamentosEmails = new System.Collections.Generic.List<CTA_DepartamentosEmails>();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Obtener_ModeloListado_Por_IdsDepartamento", true);
            }

            return g_lst_CTA_DepartamentosEmails;
        }

        #endregion

        #endregion

        #region Otros métodos privados

        /// <summary>
        /// Holds the list from the latest Ejecutar_Consulta_Modelo_Listado run, or the empty list
        /// set when no ids were given. Both department-list methods return this reference.
        /// </summary>
        private System.Collections.Generic.List<CTA_DepartamentosEmails> g_lst_CTA_DepartamentosEmails = null;

        /// <summary>
        /// Works like Ejecutar_Consulta_Modelo, with the same context setup and the same close and
        /// dispose in finally, but keeps all matching rows through ToList.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_CTA_DepartamentosEmails = v_obj_Selsaro_Entities.Database.SqlQuery<CTA_DepartamentosEmails>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }
        }
        /// <summary>
        /// Base SELECT shared by every read. Callers append " WHERE ...", so this text must not
        /// contain a WHERE of its own. The selected columns are the ones SqlQuery maps onto
        /// CTA_DepartamentosEmails.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            string v_str_SQL = " SELECT CTA_DepartamentosEmails.id , CTA_DepartamentosEmails.idDepartamento , " +
                               "CTA_DepartamentosEmails.email FROM CTA_DepartamentosEmails";
            return v_str_SQL;
        }
        #endregion

        #region Grabar y Borrar

        /// <summary>
        /// Updates the row whose id matches the model, or inserts a new row when none matches.
        /// Example: a model with id 0, and no row with id 0, takes the insert branch, and Id
        /// becomes the key returned by OUTPUT INSERTED.id. _mdl_obj must be a
        /// BrireRio.CTA_DepartamentosEmails; otherwise the cast throws and the exception is wrapped
        /// as Control_Errores.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                BrireRio.CTA_DepartamentosEmails v_mdl_CTA_DepartamentosEmails = (BrireRio.CTA_DepartamentosEmails)_mdl_obj;
                // Records the row's state before the change and is passed to Trazabilidad as the
                // old state. On insert it stays a newly constructed object with nothing copied
                // into it.
                BrireRio.CTA_DepartamentosEmails v_mdl_ThisCTA_DepartamentosEmails_Anterior = new CTA_DepartamentosEmails();

                // This lookup opens a separate context; the following write runs on
                // v_obj_Selsaro_Entities, so the read and the write are not in one transaction.
                BrireRio.CTA_DepartamentosEmails v_mdl_ThisCTA_DepartamentosEmails = Obtener_Modelo_Por_Id(v_mdl_CTA_DepartamentosEmails.id);

                // The lookup result picks the branch: a found row means update, null means insert.
                if (v_mdl_ThisCTA_DepartamentosEmails != null)
                {
                    // ACTUALIZAR
                    v_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Actualizar;

                    // The stored values go into the snapshot before the incoming values are copied
                    // over the stored object. Swapping these two calls would record the new values
                    // as the old state.
                    Funciones.CopiarPropiedadesObjetos(v_mdl_ThisCTA_DepartamentosEmails, v_mdl_ThisCTA_DepartamentosEmails_Anterior);
                    Funciones.CopiarPropiedadesObjetos(v_mdl_CTA_DepartamentosEmails, v_mdl_ThisCTA_DepartamentosEmails);

                    // Only idDepartamento and email are written. The id serves as the key and is
                    // not changed by the update.
                    string v_str_SQL = " UPDATE CTA_DepartamentosEmails" +
                                       " SET idDepartamento=@idDepartamento,email=@email" +
                                       " WHERE id=@id";
                    object[] v_arr_param = new object[]{
                            new System.Data.SqlClient.SqlParameter("@idDepartamento", v_mdl_ThisCTA_DepartamentosEmails.idDepartamento),
                            new System.Data.SqlClient.SqlParameter("@email", v_mdl_ThisCTA_DepartamentosEmails.email),
                            new System.Data.SqlClient.SqlParameter("@id", v_mdl_ThisCTA_DepartamentosEmails.id)
                            };

                    v_obj_Selsaro_Entities.Database.ExecuteSqlCommand(v_str_SQL, v_arr_param);

                    // For an update, the returned Id is the key of the existing row.
                    v_mdl_INTERNO_ValorDevuelto_Modelo.Id = v_mdl_ThisCTA_DepartamentosEmails.id;
                }
                else
                {
                    // INSERTAR
                    v_mdl_ThisCTA_DepartamentosEmails = new CTA_DepartamentosEmails();
                    v_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;

                    // The new row object is filled from the incoming model so that Trazabilidad
                    // receives the inserted values.
                    Funciones.CopiarPropiedadesObjetos(v_mdl_CTA_DepartamentosEmails, v_mdl_ThisCTA_DepartamentosEmails);

                    string v_str_SQL = " INSERT INTO CTA_DepartamentosEmails (idDepartamento,email ) " +
                                        " OUTPUT INSERTED.id" +
                                        " VALUES " +
                                        " ( @idDepartamento,@email ) ";
                    object[] v_arr_param = new object[]{
                            new System.Data.SqlClient.SqlParameter("@idDepartamento", v_mdl_ThisCTA_DepartamentosEmails.idDepartamento),
                            new System.Data.SqlClient.SqlParameter("@email", v_mdl_ThisCTA_DepartamentosEmails.email)
                            };
                    // OUTPUT INSERTED.id returns the generated key as one row. Single throws
                    // unless exactly one row comes back, and the catch below wraps that exception.
                    v_mdl_INTERNO_ValorDevuelto_Modelo.Id = v_obj_Selsaro_Entities.Database.SqlQuery<long>(v_str_SQL, v_arr_param).Single();
                    // The new key is written back so that the Trazabilidad record receives the row
                    // with its id.
                    v_mdl_ThisCTA_DepartamentosEmails.id = v_mdl_INTERNO_ValorDevuelto_Modelo.Id;
                }

                // Grabado de Trazabilidad.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_DepartamentosEmails),
                                                                    v_mdl_ThisCTA_DepartamentosEmails_Anterior,
                                                                    v_mdl_ThisCTA_DepartamentosEmails,
                                                                    v_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion,
                                                                    v_obj_Selsaro_Entities);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Grabar", true);
            }
            finally
            {
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }

            return v_mdl_INTERNO_ValorDevuelto_Modelo;

        }

        /// <summary>
        /// Deletes the row with the given id if it exists and records the deleted row in
        /// Trazabilidad. For an id with no row, nothing is deleted or recorded, but the result
        /// still reports Borrar with that id.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            // TipoAccion is set before the lookup, so it reads Borrar even when no row matched.
            v_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                
                // The lookup must run before the DELETE: it serves as the existence check and also
                // supplies the row to log, which would be gone afterwards.
                BrireRio.CTA_DepartamentosEmails v_mdl_ThisCTA_DepartamentosEmails = Obtener_Modelo_Por_Id(_lng_id);

                if (v_mdl_ThisCTA_DepartamentosEmails != null)
                {
                    string v_str_SQL = " DELETE FROM  CTA_DepartamentosEmails WHERE id=@id";
                    object[] v_arr_param = new object[]{new System.Data.SqlClient.SqlParameter("@id", _lng_id)};

                    v_obj_Selsaro_Entities.Database.ExecuteSqlCommand(v_str_SQL, v_arr_param);

                    // Passes null as the old state and the deleted row as the second object,
                    // tagged Borrar, and hands over this method's context.
                    Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_DepartamentosEmails), null, v_mdl_ThisCTA_DepartamentosEmails, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar, v_obj_Selsaro_Entities);
                }

                // Set outside the if, so the requested id is returned whether or not a row
                // existed.
                v_mdl_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_DepartamentosEmails_Datos/Borrar", true);
            }
            finally
            {
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }

            return v_mdl_INTERNO_ValorDevuelto_Modelo;

        }

        #endregion


    }
}
