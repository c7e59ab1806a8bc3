/*
 * Reads and writes rows of the COM_RemesasCabecera_TipoCapturaDocumento table with raw SQL,
 * opening a fresh BrireRio.Selsaro_Entities context for each operation. Both reads build on one
 * shared SELECT text and store their result in an instance field before returning it, so each read
 * overwrites what the previous one left there. Grabar chooses between UPDATE and INSERT by first
 * reading the row by id, then logs before and after objects through
 * Datos_Generales.USR_Trazabilidad_Grabar. Borrar tries a hard DELETE and falls back to stamping
 * fechaBorrado when the database rejects it with error 547. The listing, secondary listing, F3 and
 * generic lookup overrides all return null or have empty bodies.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;

//Estructura Adicional de paquetes
using Selsaro_General;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Each public method opens and disposes its own context, so no connection outlives a call.
    /// Exceptions that are not already Control_Errores are wrapped in one tagged with the class and
    /// method name before they leave a method.
    /// </summary>
    public class COM_RemesasCabecera_TipoCapturaDocumento_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Holds the row found by the last Obtener_Modelo_Por_Id call on this instance, or null
        /// when none matched. Grabar and Borrar reach it through that method, so a lookup inside
        /// them replaces whatever an earlier caller had fetched.
        /// </summary>
        private COM_RemesasCabecera_TipoCapturaDocumento g_mdl_COM_RemesasCabecera_TipoCapturaDocumento = null;
        /// <summary>
        /// Holds the list from the last Obtener_ModeloListado_Por_RemesaCabecera call. The same
        /// list reference goes to the caller, so a later call replaces the field but not lists
        /// already handed out.
        /// </summary>
        private List<COM_RemesasCabecera_TipoCapturaDocumento> g_lst_COM_RemesasCabecera_TipoCapturaDocumento = null;

        #region " Métodos públicos HEREDADOS para cada entidad. "
        #region " Listado "
        /// <summary>
        /// Listing entry point required by ABS_Datos. It returns null rather than an empty list, so
        /// callers must check for null.
        /// </summary>
        public override List<Object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        /// <summary>
        /// Single-record listing lookup; returns null whatever id or id list is passed.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// Empty body, consistent with the null results of the two listing methods above.
        /// </summary>
        protected override void ConsultaRellenar_Listado(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }
        #endregion
        #region " Listado_Secundario "
        /// <summary>
        /// Secondary listing returns null as well.
        /// </summary>
        public override List<Object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }
        /// <summary>
        /// Empty, like its primary counterpart.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }
        #endregion
        #region " F3 "
        /// <summary>
        /// F3 search by text and field returns null, so this entity yields no search results.
        /// </summary>
        public override Object Obtener_F3(String _str_filtro, String _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        /// <summary>
        /// F3 lookup by id also returns null; Obtener_Modelo_Por_Id is the read by id that actually
        /// queries the table.
        /// </summary>
        public override Object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, String _str_CampoBusqueda, String _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }
        #endregion
        #region " Registro "
        /// <summary>
        /// The generic dynamic read by id returns null; Obtener_Modelo_Por_Id is the one that runs
        /// a query.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            return null;
        }
        /// <summary>
        /// Lookup by field value returns null regardless of the filter.
        /// </summary>
        public override Object Obtener_Registro_PorCampo(String _str_Filtro, String _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            return null;
        }
        #endregion
        #endregion

        #region " Modelo "
        /// <summary>
        /// Reads one row by primary key, including rows whose fechaBorrado is set, because the
        /// WHERE has no fechaBorrado condition. Returns null when no row matches. Grabar uses this
        /// to choose between update and insert, and Borrar uses it to decide whether to delete at
        /// all.
        /// </summary>
        public COM_RemesasCabecera_TipoCapturaDocumento Obtener_Modelo_Por_Id(long _lng_id)

        {
            try
            {
                // Appends the key condition to the shared SELECT. The leading space keeps WHERE
                // separate from the table name that ends the SELECT text.
                string str_consulta_SQL = Obtener_Consulta_Modelo() + " WHERE COM_RemesasCabecera_TipoCapturaDocumento.id=@id";
                // The id travels as a SQL parameter instead of being concatenated into the text.
                Object[] arr_parametrosSql = { new SqlParameter("@id", _lng_id) };
                // The result lands in g_mdl_COM_RemesasCabecera_TipoCapturaDocumento rather than
                // being returned; the method reads it back after the try block.
                Ejecutar_Consulta_Modelo(str_consulta_SQL, arr_parametrosSql);
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Obtener_Modelo_Por_Id", true); }
            return g_mdl_COM_RemesasCabecera_TipoCapturaDocumento;
        }
        /// <summary>
        /// Runs a SELECT expected to yield at most one row and stores the first mapped entity in
        /// the shared field. Entity Framework maps result columns to properties by name, so the
        /// column list from Obtener_Consulta_Modelo must keep matching the entity's property names.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities obj_Exp_Selsaro_Entities = null;

            try
            {
                obj_Exp_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Exp_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // With the primary-key filter used by Obtener_Modelo_Por_Id, at most one row comes
                // back; FirstOrDefault gives null when there is none.
                g_mdl_COM_RemesasCabecera_TipoCapturaDocumento = obj_Exp_Selsaro_Entities.Database.SqlQuery<COM_RemesasCabecera_TipoCapturaDocumento>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Ejecutar_Consulta_Modelo", true); }
            finally
            {
                // Closes the connection explicitly and then disposes the context, whether the
                // query succeeded or threw.
                obj_Exp_Selsaro_Entities.Database.Connection.Close();
                obj_Exp_Selsaro_Entities.Dispose();
            }
        }
        #endregion
        #region " Modelo Listado "
        /// <summary>
        /// Lists the live rows for one idRemesaCabecera, excluding rows with fechaBorrado set,
        /// unlike the single-row read. With no matching rows the result is an empty list, not null,
        /// because ToList on an empty result returns an empty list.
        /// </summary>
        public List<COM_RemesasCabecera_TipoCapturaDocumento> Obtener_ModeloListado_Por_RemesaCabecera(long _lng_idRemesaCabecera)

        {
            try
            {
                // Both conditions are combined with AND. For example, idRemesaCabecera 12 with
                // three rows, one of them soft-deleted, returns two entities.
                string str_consulta_SQL = Obtener_Consulta_Modelo() + " WHERE COM_RemesasCabecera_TipoCapturaDocumento.fechaBorrado is null and COM_RemesasCabecera_TipoCapturaDocumento.idRemesaCabecera=@idRemesaCabecera";
                Object[] arr_parametrosSql = { new SqlParameter("@idRemesaCabecera", _lng_idRemesaCabecera) };
                Ejecutar_Consulta_Modelo_Listado(str_consulta_SQL, arr_parametrosSql);
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Obtener_ModeloListado_Por_RemesaCabecera", true); }
            return g_lst_COM_RemesasCabecera_TipoCapturaDocumento;
        }
        /// <summary>
        /// Same lifecycle as Ejecutar_Consulta_Modelo, but ToList materializes every row before the
        /// connection is closed in the finally block.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities obj_Exp_Selsaro_Entities = null;

            try
            {
                obj_Exp_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Exp_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                g_lst_COM_RemesasCabecera_TipoCapturaDocumento = obj_Exp_Selsaro_Entities.Database.SqlQuery<COM_RemesasCabecera_TipoCapturaDocumento>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally
            {
                obj_Exp_Selsaro_Entities.Database.Connection.Close();
                obj_Exp_Selsaro_Entities.Dispose();
            }
        }
        #endregion

        #region " Métodos privados por cada entidad. "

        #region " Metodos públicos por cada entidad: Modelo "
        #endregion
        #region " Metodos privados por cada entidad: Métodos Privados. "
        /// <summary>
        /// Single source of the SELECT text for both reads; each caller appends its own WHERE.
        /// Columns are qualified with the table name and have no aliases, so their names must equal
        /// the entity properties for SqlQuery to map them.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT COM_RemesasCabecera_TipoCapturaDocumento.id , COM_RemesasCabecera_TipoCapturaDocumento.idRemesaCabecera , COM_RemesasCabecera_TipoCapturaDocumento.idDelegacion , COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio , COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal , COM_RemesasCabecera_TipoCapturaDocumento.fechaBorrado FROM COM_RemesasCabecera_TipoCapturaDocumento";
        }
        #endregion
        #endregion

        #region " Insertar,actualizar,borrar "
        #region " Grabar "
        /// <summary>
        /// Upsert keyed on the incoming id. If Obtener_Modelo_Por_Id finds the row, it is updated;
        /// otherwise a new row is inserted and the incoming id is ignored. The result reports
        /// TipoAccion Update or Insert and the row id, and failures surface as exceptions. For
        /// example, a model with id 0 and no row 0 in the table is inserted and comes back with the
        /// identity the database generated.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            BrireRio.Selsaro_Entities obj_Exp_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_Exp_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Exp_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Casting de '_mdl_obj' a COM_RemesasCabecera_TipoCapturaDocumento.
                COM_RemesasCabecera_TipoCapturaDocumento _mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar = (COM_RemesasCabecera_TipoCapturaDocumento)_mdl_obj;
                // Starts as an empty entity. On update it receives the row as read from the
                // database and serves as the before image for the trace; on insert it stays empty.
                COM_RemesasCabecera_TipoCapturaDocumento obj_COM_RemesasCabecera_TipoCapturaDocumento_Original = new COM_RemesasCabecera_TipoCapturaDocumento();

                //// Proceso auténtico.
                // 1- Obtener el registro a partir de '_mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar'.
                COM_RemesasCabecera_TipoCapturaDocumento obj_COM_RemesasCabecera_TipoCapturaDocumento = Obtener_Modelo_Por_Id(_mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.id);
                          
                // The lookup runs in its own context and connection, separate from the one opened
                // above. A soft-deleted row is still found here, so saving a model with that id
                // updates it, and its fechaBorrado takes the incoming value.
                if (obj_COM_RemesasCabecera_TipoCapturaDocumento != null)
                {
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Update;
                    // 3- Copiar los valores de '_mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar' en el obtenido de base de datos (en 'obj_COM_RemesasCabecera_TipoCapturaDocumento');
                    Funciones.CopiarPropiedadesObjetos<COM_RemesasCabecera_TipoCapturaDocumento, COM_RemesasCabecera_TipoCapturaDocumento>(obj_COM_RemesasCabecera_TipoCapturaDocumento, obj_COM_RemesasCabecera_TipoCapturaDocumento_Original, false, false);
                    // Order matters here. The copy on the previous line snapshots the database
                    // values before this copy overwrites them with the incoming model; reversing
                    // the two would give the trace identical before and after objects.
                    Funciones.CopiarPropiedadesObjetos<COM_RemesasCabecera_TipoCapturaDocumento, COM_RemesasCabecera_TipoCapturaDocumento>(_mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar, obj_COM_RemesasCabecera_TipoCapturaDocumento, false, false);
                    // 4- Ejecutar un UPDATE SQL sobre COM_RemesasCabecera_TipoCapturaDocumento con el objeto del paso 3.
                    string str_consulta_SQL = " UPDATE COM_RemesasCabecera_TipoCapturaDocumento SET idRemesaCabecera=@idRemesaCabecera,idDelegacion=@idDelegacion,fechaInicio=@fechaInicio,fechaFinal=@fechaFinal,fechaBorrado=@fechaBorrado " +
                    " WHERE id=@id";

                    // Empty nullable dates become DBNull.Value, because a SqlParameter whose Value
                    // is null is treated as not supplied, while DBNull.Value sends SQL NULL. The
                    // two ids are passed as they are.
                    Object[] arr_parametrosSql = {
                        new SqlParameter("@idRemesaCabecera",obj_COM_RemesasCabecera_TipoCapturaDocumento.idRemesaCabecera),
                new SqlParameter("@idDelegacion",obj_COM_RemesasCabecera_TipoCapturaDocumento.idDelegacion),
                        obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio.HasValue ? new SqlParameter("@fechaInicio",obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio.Value) : new SqlParameter("@fechaInicio",DBNull.Value),
        obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal.HasValue ? new SqlParameter("@fechaFinal",obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal.Value) : new SqlParameter("@fechaFinal",DBNull.Value),
        obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado",obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",DBNull.Value),
                        new SqlParameter("@id",obj_COM_RemesasCabecera_TipoCapturaDocumento.id)
                    };
                    // Writes all five data columns from the merged object, matched by id.
                    obj_Exp_Selsaro_Entities.Database.ExecuteSqlCommand(str_consulta_SQL, arr_parametrosSql);

                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_COM_RemesasCabecera_TipoCapturaDocumento.id;
                }
                else
                {
                    // No row has that id, so a fresh entity receives the incoming values; its id
                    // is replaced below by the generated one.
                    obj_COM_RemesasCabecera_TipoCapturaDocumento = new COM_RemesasCabecera_TipoCapturaDocumento();

                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insert;
                    Funciones.CopiarPropiedadesObjetos<COM_RemesasCabecera_TipoCapturaDocumento, COM_RemesasCabecera_TipoCapturaDocumento>(_mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar, obj_COM_RemesasCabecera_TipoCapturaDocumento, false, false);

                    // Ejecutar un INSERT SQL sobre COM_RemesasCabecera_TipoCapturaDocumento con el objeto 'obj_COM_RemesasCabecera_TipoCapturaDocumento'.
                    // Devolver ID INSERTADO.
                    string str_consulta_SQL = " INSERT INTO COM_RemesasCabecera_TipoCapturaDocumento " +
                    " (idRemesaCabecera,idDelegacion,fechaInicio,fechaFinal,fechaBorrado " + " ) " +
                    " OUTPUT INSERTED.id " +
                    " VALUES " + " ( @idRemesaCabecera,@idDelegacion,@fechaInicio,@fechaFinal,@fechaBorrado" + " ) ";

                    // Uses the same null handling as the update. The id is left out of the column
                    // list so the database assigns it.
                    Object[] arr_parametrosSql = {
                        new SqlParameter("@idRemesaCabecera",obj_COM_RemesasCabecera_TipoCapturaDocumento.idRemesaCabecera),
                new SqlParameter("@idDelegacion",obj_COM_RemesasCabecera_TipoCapturaDocumento.idDelegacion),
                        obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio.HasValue ? new SqlParameter("@fechaInicio",obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio.Value) : new SqlParameter("@fechaInicio",DBNull.Value),
        obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal.HasValue ? new SqlParameter("@fechaFinal",obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal.Value) : new SqlParameter("@fechaFinal",DBNull.Value),
        obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado",obj_COM_RemesasCabecera_TipoCapturaDocumento.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",DBNull.Value)
                    };
                    // OUTPUT INSERTED.id makes the INSERT return the new key as a one-row result,
                    // read through SqlQuery<long>. Single throws if that result does not hold
                    // exactly one row.
                    obj_COM_RemesasCabecera_TipoCapturaDocumento.id = obj_Exp_Selsaro_Entities.Database.SqlQuery<long>(str_consulta_SQL, arr_parametrosSql).Single();
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_COM_RemesasCabecera_TipoCapturaDocumento.id;
                }
                // Runs after either branch on the same context. On insert, the before image is the
                // empty entity created above and the after image carries the new id.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_RemesasCabecera_TipoCapturaDocumento), obj_COM_RemesasCabecera_TipoCapturaDocumento_Original, obj_COM_RemesasCabecera_TipoCapturaDocumento, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, obj_Exp_Selsaro_Entities);
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Grabar", true); }
            finally
            {
                // Runs on every exit from the try, including after a wrapped exception is thrown.
                obj_Exp_Selsaro_Entities.Database.Connection.Close();
                obj_Exp_Selsaro_Entities.Dispose();
            }
            return obj_INTERNO_ValorDevuelto_Modelo;
        }
        /// <summary>
        /// Always inserts, without looking up the id and without writing a trace entry. The
        /// incoming model is first copied into a fresh entity, and the parameters are read from
        /// that copy. The new key comes back in Id with TipoAccion Insert.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_RemesasCabecera_TipoCapturaDocumento _mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar)
        {
            BrireRio.Selsaro_Entities obj_Exp_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_Exp_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Exp_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                COM_RemesasCabecera_TipoCapturaDocumento obj_COM_RemesasCabecera_TipoCapturaDocumento = new COM_RemesasCabecera_TipoCapturaDocumento();
                COM_RemesasCabecera_TipoCapturaDocumento obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar = new COM_RemesasCabecera_TipoCapturaDocumento();

                obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insert;
                Funciones.CopiarPropiedadesObjetos<COM_RemesasCabecera_TipoCapturaDocumento, COM_RemesasCabecera_TipoCapturaDocumento>(_mdl_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar, obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar, false, false);

                // Ejecutar un INSERT SQL sobre COM_RemesasCabecera_TipoCapturaDocumento con el objeto 'obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar'.
                // Devolver ID INSERTADO.
                string str_consulta_SQL = " INSERT INTO COM_RemesasCabecera_TipoCapturaDocumento " +
                " (idRemesaCabecera,idDelegacion,fechaInicio,fechaFinal,fechaBorrado " + " ) " +
                " OUTPUT INSERTED.id " +
                " VALUES " + " ( @idRemesaCabecera,@idDelegacion,@fechaInicio,@fechaFinal,@fechaBorrado" + " ) ";

                Object[] arr_parametrosSql = {
                        new SqlParameter("@idRemesaCabecera",obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.idRemesaCabecera),
                new SqlParameter("@idDelegacion",obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.idDelegacion),
                        obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.fechaInicio.HasValue ? new SqlParameter("@fechaInicio",obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.fechaInicio.Value) : new SqlParameter("@fechaInicio",DBNull.Value),
        obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.fechaFinal.HasValue ? new SqlParameter("@fechaFinal",obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.fechaFinal.Value) : new SqlParameter("@fechaFinal",DBNull.Value),
        obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado",obj_COM_RemesasCabecera_TipoCapturaDocumento_AGrabar.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",DBNull.Value)
                    };
                // Only the returned result carries the generated id; the caller's model keeps
                // whatever id it had.
                obj_INTERNO_ValorDevuelto_Modelo.Id = obj_Exp_Selsaro_Entities.Database.SqlQuery<long>(str_consulta_SQL, arr_parametrosSql).Single();
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Insertar", true); }
            finally
            {
                obj_Exp_Selsaro_Entities.Database.Connection.Close();
                obj_Exp_Selsaro_Entities.Dispose();
            }
            return obj_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion
        #region " Borrar "

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities obj_Exp_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Delete;
            // Set only by the 547 branch below, and the only trigger of the soft-delete UPDATE.
            bool bol_fechaBorrado = false;

            try
            {
                obj_Exp_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Exp_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Read before deleting so the trace can record the row's last values. This read
                // also finds rows already soft-deleted, so calling Borrar on one of them tries the
                // hard delete again.
                COM_RemesasCabecera_TipoCapturaDocumento obj_COM_RemesasCabecera_TipoCapturaDocumento = Obtener_Modelo_Por_Id(_lng_id);
                if (obj_COM_RemesasCabecera_TipoCapturaDocumento != null)
                {
                    // Borrar.
                    try
                    {
                        string str_consulta_SQL = " DELETE FROM  COM_RemesasCabecera_TipoCapturaDocumento WHERE id=@id";


                        Object[] arr_parametrosSql = { new SqlParameter("@id", _lng_id) };
                        obj_Exp_Selsaro_Entities.Database.ExecuteSqlCommand(str_consulta_SQL, arr_parametrosSql);
                        // Logged only when the DELETE succeeded. The before image is null and the
                        // deleted row is passed as the second object.
                        Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_RemesasCabecera_TipoCapturaDocumento), null, obj_COM_RemesasCabecera_TipoCapturaDocumento, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Delete, obj_Exp_Selsaro_Entities);
                    }
                    catch (Exception exe)
                    {
                        // GetBaseException unwraps nested exceptions down to the innermost one,
                        // where a SqlException carries the server error numbers.
                        SqlException obj_SqlException = exe.GetBaseException() as SqlException;
                        if (obj_SqlException != null)
                        {
                            if (obj_SqlException.Errors.Count > 0)
                            {
                                // Only the first error in the collection is inspected.
                                switch (obj_SqlException.Errors[0].Number)
                                {
                                    // 547 is the SQL Server error raised when a statement
                                    // conflicts with a constraint, such as a foreign key that
                                    // still references the row. Here it marks the row for soft
                                    // deletion instead of failing.
                                    case 547:
                                        bol_fechaBorrado = true;
                                        break;
                                    // Any other SQL error is rethrown unchanged, and the outer
                                    // catch then wraps it.
                                    default:
                                        throw;
                                }
                            }
                        }
                        else
                        { throw; }
                    }
                }


                // Reached after a 547 failure. The row stays in the table and only fechaBorrado
                // changes, which excludes it from Obtener_ModeloListado_Por_RemesaCabecera.
                if (bol_fechaBorrado)
                {
                    // Actualizar el campo 'fechaBorrado' a la fecha/hora actual.
                    string str_consulta_SQL = " UPDATE COM_RemesasCabecera_TipoCapturaDocumento SET fechaBorrado=@fechaBorrado " +
                    " WHERE id=@id";

                    // DateTime.Now is the local time of the machine running this code, not the
                    // database clock.
                    Object[] arr_parametrosSql = {
                        new SqlParameter("@fechaBorrado",System.DateTime.Now),
                        new SqlParameter("@id",_lng_id)};
                    obj_Exp_Selsaro_Entities.Database.ExecuteSqlCommand(str_consulta_SQL, arr_parametrosSql);
                    // Traced with the same arguments as a hard delete, so the trace entry looks
                    // the same in both cases.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_RemesasCabecera_TipoCapturaDocumento), null, obj_COM_RemesasCabecera_TipoCapturaDocumento, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Delete, obj_Exp_Selsaro_Entities);
                }
                // Set even when no row existed and nothing was deleted.
                obj_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
            }
            catch (Control_Errores) { throw; }
            catch (Exception exe) { throw new Selsaro_Aplicacion.General.Control_Errores("", exe, "COM_RemesasCabecera_TipoCapturaDocumento_Datos/Borrar", true); }
            finally
            {
                // Closes and disposes on every path, including the soft-delete one.
                obj_Exp_Selsaro_Entities.Database.Connection.Close();
                obj_Exp_Selsaro_Entities.Dispose();
            }
            return obj_INTERNO_ValorDevuelto_Modelo;
        }
        /// <summary>
        /// Two-key delete returns null, so callers get no result object.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }
        /// <summary>
        /// Delete by model returns null here, per the existing note.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            {
                // Los objetos que puedan heredar de esta clase, deberán sobreescribir este método.
                return null;
            }
        }
        #endregion
        #endregion
    }
}
