/*
 * Reads and writes rows of the COM_PedidosComprasCabecera_Anexos table with raw SQL through a
 * Selsaro_Entities context, mapping result columns onto the BrireRio model of the same name. Every
 * read builds its statement from the shared SELECT in Obtener_Consulta_Modelo plus a WHERE clause,
 * runs it in one of two private executors, and hands back the instance field that executor filled,
 * so reads on one object overwrite each other's results. Grabar and Borrar first load the current
 * row through Obtener_Modelo_Por_Id, then change the table on a second context and pass the row's
 * values to the trace writer on that same context; Insertar writes with no lookup or trace. The
 * executors and the write methods each create their own context and close and dispose it in
 * finally, and the data methods rethrow Control_Errores unchanged while wrapping any other
 * exception in a new one tagged with the class and method name.
 */
namespace CalraVo._1_Datos
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Selsaro_Aplicacion.General;
    using static Selsaro_Aplicacion.General.Enumerados;
    using BrireRio;



    /// <summary>
    /// Keeps no connection between calls; its only state is the last single and list results, which
    /// the public getters read back right after the private executors set them.
    /// </summary>
    public class COM_PedidosComprasCabecera_Anexos_Datos
    {
        /// <summary>
        /// Last row loaded by Ejecutar_Consulta_Modelo; null until a read runs or when the last
        /// read found no row. Grabar and Borrar also overwrite it, because they load through
        /// Obtener_Modelo_Por_Id.
        /// </summary>
        private BrireRio.COM_PedidosComprasCabecera_Anexos g_mdl_COM_PedidosComprasCabecera_Anexos = null;
        /// <summary>
        /// Last list loaded by Ejecutar_Consulta_Modelo_Listado. It stays null until a list read
        /// runs, and it keeps the earlier list when
        /// Obtener_ModeloListado_Por_IdsPedidoCompraCabecera skips its query.
        /// </summary>
        private List<COM_PedidosComprasCabecera_Anexos> g_lst_COM_PedidosComprasCabecera_Anexos = null;

        public COM_PedidosComprasCabecera_Anexos_Datos()
        {
        }

        /// <summary>
        /// Returns the row whose id matches, or null when none does, because the executor uses
        /// FirstOrDefault.
        /// </summary>
        public BrireRio.COM_PedidosComprasCabecera_Anexos Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The filter qualifies id with the table name, which works because the shared
                // SELECT reads from that table without an alias; the value goes in as @id rather
                // than into the text.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_PedidosComprasCabecera_Anexos.id=@id";
                object[] arr_Parametros = { new System.Data.SqlClient.SqlParameter("@id", _lng_id) };
                // The executor stores its result in g_mdl_COM_PedidosComprasCabecera_Anexos
                // instead of returning it, which is why the field is read after the try block.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }

            catch (Control_Errores MyEx)
            {
                // Errors already wrapped further down pass through as they are, so they do not get
                // wrapped a second time with another method path.
                throw;
            }

            catch (Exception ex)
            {
                // Any other exception, such as a SQL or mapping failure, is handed to a new
                // Control_Errores together with this class and method name as its location string.
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Obtener_Modelo_Por_Id", true);
            }

            return  g_mdl_COM_PedidosComprasCabecera_Anexos;
        }

        /// <summary>
        /// Runs a SELECT on a fresh context and keeps only its first row in the single-model field;
        /// SqlQuery maps columns to properties by name, so the column list must match the model.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault yields null when no row matches; when several match it keeps the
                // first in whatever order the server returns them, since the SELECT has no ORDER
                // BY.
                g_mdl_COM_PedidosComprasCabecera_Anexos = MyCnxSelsaro.Database.SqlQuery<COM_PedidosComprasCabecera_Anexos>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Ejecutar_Consulta_Modelo", true);
            }

            finally
            {
                // Closing and disposing here runs on success and on failure alike, so the context
                // does not outlive the call.
                MyCnxSelsaro.Database.Connection.Close();
                MyCnxSelsaro.Dispose();
            }
        }

        /// <summary>
        /// Loads the anexos of several cabecera ids in one query. With a null or empty list no
        /// query runs, and the method returns whatever the list field already holds: null on a new
        /// instance, or the result of an earlier list read.
        /// </summary>
        public List<COM_PedidosComprasCabecera_Anexos> Obtener_ModeloListado_Por_IdsPedidoCompraCabecera(List<long> _lst_IdsPedidoCompraCabecera)
        {
            try
            {
                if (_lst_IdsPedidoCompraCabecera != null &&   _lst_IdsPedidoCompraCabecera.Count > 0)
                {
                    // Funciones builds the condition on idPedidoCompraCabecera from the ids
                    // themselves, and that condition is joined into the SQL text, so this query
                    // runs with an empty parameter array.
                    string str_whereCondicion = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_PedidosComprasCabecera_Anexos",  "idPedidoCompraCabecera", G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Ninguno, _lst_IdsPedidoCompraCabecera);
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_whereCondicion;

                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
                }
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Obtener_ModeloListado_Por_IdsPedidoCompraCabecera", true);
            }

            return  g_lst_COM_PedidosComprasCabecera_Anexos;
        }

        /// <summary>
        /// Returns every anexo of one cabecera; an id with no rows gives an empty list rather than
        /// null, because the executor uses ToList.
        /// </summary>
        public List<COM_PedidosComprasCabecera_Anexos> Obtener_ModeloListado_Por_IdPedidoCompraCabecera(long _lng_idPedidoCompraCabecera)
        {
            try
            {

                // Unlike the multi-id read, this filter passes the id as a parameter.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE  COM_PedidosComprasCabecera_Anexos.idPedidoCompraCabecera=@idPedidoCompraCabecera ";
                object[] arr_Parametros = { new System.Data.SqlClient.SqlParameter("@idPedidoCompraCabecera", _lng_idPedidoCompraCabecera) };
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros);
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Obtener_ModeloListado_Por_IdPedidoCompraCabecera", true);
            }

            return g_lst_COM_PedidosComprasCabecera_Anexos;
        }

        /// <summary>
        /// Same context handling as Ejecutar_Consulta_Modelo, but every matching row is
        /// materialised into g_lst_COM_PedidosComprasCabecera_Anexos.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.LazyLoadingEnabled = false;

                // ToList runs the query while the context is still open; the finally block
                // disposes the context right after.
                g_lst_COM_PedidosComprasCabecera_Anexos = MyCnxSelsaro.Database.SqlQuery<COM_PedidosComprasCabecera_Anexos>(_str_SQL, _arr_Parametros).ToList();
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }

            finally
            {
                MyCnxSelsaro.Database.Connection.Close();
                MyCnxSelsaro.Dispose();
            }
        }



        /// <summary>
        /// Shared SELECT for all reads, with no WHERE; callers append " WHERE ...". Its ten columns
        /// are id plus the nine columns that the UPDATE and INSERT in this class write.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT id,idPedidoCompraCabecera,suOferta,plazoEntrega,transporte,condicionesEspeciales,puntoDestino,documentacion,descuentos,atencionDe FROM COM_PedidosComprasCabecera_Anexos";
        }
        /// <summary>
        /// Editar .
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Grabar(BrireRio.COM_PedidosComprasCabecera_Anexos _mdl_COM_PedidosComprasCabecera_Anexos)
        {
            // Saves a model as an update when a row with its id exists and as an insert otherwise,
            // then records the change in the trace. TipoAccion on the result tells which path ran,
            // and Id holds the row's id. For example, a model with id 42 and no row 42 is
            // inserted, and Id comes back as the id the INSERT outputs, not 42.
            Selsaro_Entities MyCnxSelsaro = null;
            INTERNO_ValorDevuelto_Modelo MyValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            MyValorDevuelto.TodoCorrecto = true;

            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                // Before-image for the trace. On the insert path it stays a blank instance, so an
                // insert is traced against empty values rather than against null.
                BrireRio.COM_PedidosComprasCabecera_Anexos mdlAnt_COM_PedidosComprasCabecera_Anexos = new COM_PedidosComprasCabecera_Anexos();

                                                // The lookup runs on its own context inside
                                                // Obtener_Modelo_Por_Id, not on MyCnxSelsaro, and it
                                                // replaces the class's single-model field.
                                                BrireRio.COM_PedidosComprasCabecera_Anexos mdl_COM_PedidosComprasCabecera_Anexos = Obtener_Modelo_Por_Id(_mdl_COM_PedidosComprasCabecera_Anexos.id);


                if (mdl_COM_PedidosComprasCabecera_Anexos != null)
                {
                    _mdl_COM_PedidosComprasCabecera_Anexos.id = mdl_COM_PedidosComprasCabecera_Anexos.id;

                    MyValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Editar;
                    // Order matters: the loaded row is first copied into mdlAnt as the
                    // before-image, and only then are the incoming values copied over the loaded
                    // row, which becomes the after-image and the source of the UPDATE parameters.
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_PedidosComprasCabecera_Anexos, mdlAnt_COM_PedidosComprasCabecera_Anexos, false, false);
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_PedidosComprasCabecera_Anexos, mdl_COM_PedidosComprasCabecera_Anexos, false, false);

                    // The UPDATE sets all nine data columns from the merged model; id only locates
                    // the row.
                    string str_SQL = " UPDATE COM_PedidosComprasCabecera_Anexos SET idPedidoCompraCabecera=@idPedidoCompraCabecera,suOferta=@suOferta,plazoEntrega=@plazoEntrega,transporte=@transporte,condicionesEspeciales=@condicionesEspeciales,puntoDestino=@puntoDestino,documentacion=@documentacion,descuentos=@descuentos,atencionDe=@atencionDe WHERE id=@id";

                    // Nullable values are sent as DBNull.Value because ADO.NET treats a parameter
                    // whose Value is null as not supplied, which makes the command fail.
                    // idPedidoCompraCabecera and id are passed directly.
                    object[] arr_Parametros =  { new System.Data.SqlClient.SqlParameter("@idPedidoCompraCabecera",mdl_COM_PedidosComprasCabecera_Anexos.idPedidoCompraCabecera) ,mdl_COM_PedidosComprasCabecera_Anexos.suOferta != null ? new System.Data.SqlClient.SqlParameter("@suOferta",mdl_COM_PedidosComprasCabecera_Anexos.suOferta)  : new System.Data.SqlClient.SqlParameter("@suOferta",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.plazoEntrega != null ? new System.Data.SqlClient.SqlParameter("@plazoEntrega",mdl_COM_PedidosComprasCabecera_Anexos.plazoEntrega)  : new System.Data.SqlClient.SqlParameter("@plazoEntrega",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.transporte != null ? new System.Data.SqlClient.SqlParameter("@transporte",mdl_COM_PedidosComprasCabecera_Anexos.transporte)  : new System.Data.SqlClient.SqlParameter("@transporte",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.condicionesEspeciales != null ? new System.Data.SqlClient.SqlParameter("@condicionesEspeciales",mdl_COM_PedidosComprasCabecera_Anexos.condicionesEspeciales)  : new System.Data.SqlClient.SqlParameter("@condicionesEspeciales",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.puntoDestino != null ? new System.Data.SqlClient.SqlParameter("@puntoDestino",mdl_COM_PedidosComprasCabecera_Anexos.puntoDestino)  : new System.Data.SqlClient.SqlParameter("@puntoDestino",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.documentacion != null ? new System.Data.SqlClient.SqlParameter("@documentacion",mdl_COM_PedidosComprasCabecera_Anexos.documentacion)  : new System.Data.SqlClient.SqlParameter("@documentacion",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.descuentos != null ? new System.Data.SqlClient.SqlParameter("@descuentos",mdl_COM_PedidosComprasCabecera_Anexos.descuentos)  : new System.Data.SqlClient.SqlParameter("@descuentos",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.atencionDe != null ? new System.Data.SqlClient.SqlParameter("@atencionDe",mdl_COM_PedidosComprasCabecera_Anexos.atencionDe)  : new System.Data.SqlClient.SqlParameter("@atencionDe",DBNull.Value) ,new System.Data.SqlClient.SqlParameter("@id",mdl_COM_PedidosComprasCabecera_Anexos.id)                                  };
                    MyCnxSelsaro.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    MyValorDevuelto.Id = mdl_COM_PedidosComprasCabecera_Anexos.id;

                }
                else
                {
                    mdl_COM_PedidosComprasCabecera_Anexos = new COM_PedidosComprasCabecera_Anexos();
                    MyValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Insertar;
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_PedidosComprasCabecera_Anexos, mdl_COM_PedidosComprasCabecera_Anexos, false, false);

                    // OUTPUT INSERTED.id returns the new row's id as a one-row result, which is
                    // why this statement runs through SqlQuery<long> instead of ExecuteSqlCommand.
                    string str_SQL = " INSERT INTO COM_PedidosComprasCabecera_Anexos (idPedidoCompraCabecera,suOferta,plazoEntrega,transporte,condicionesEspeciales,puntoDestino,documentacion,descuentos,atencionDe )  OUTPUT INSERTED.id VALUES  ( @idPedidoCompraCabecera,@suOferta,@plazoEntrega,@transporte,@condicionesEspeciales,@puntoDestino,@documentacion,@descuentos,@atencionDe ) ";
                    object[] arr_Parametros =   { new System.Data.SqlClient.SqlParameter("@idPedidoCompraCabecera",mdl_COM_PedidosComprasCabecera_Anexos.idPedidoCompraCabecera) ,mdl_COM_PedidosComprasCabecera_Anexos.suOferta != null ? new System.Data.SqlClient.SqlParameter("@suOferta",mdl_COM_PedidosComprasCabecera_Anexos.suOferta)  : new System.Data.SqlClient.SqlParameter("@suOferta",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.plazoEntrega != null ? new System.Data.SqlClient.SqlParameter("@plazoEntrega",mdl_COM_PedidosComprasCabecera_Anexos.plazoEntrega)  : new System.Data.SqlClient.SqlParameter("@plazoEntrega",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.transporte != null ? new System.Data.SqlClient.SqlParameter("@transporte",mdl_COM_PedidosComprasCabecera_Anexos.transporte)  : new System.Data.SqlClient.SqlParameter("@transporte",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.condicionesEspeciales != null ? new System.Data.SqlClient.SqlParameter("@condicionesEspeciales",mdl_COM_PedidosComprasCabecera_Anexos.condicionesEspeciales)  : new System.Data.SqlClient.SqlParameter("@condicionesEspeciales",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.puntoDestino != null ? new System.Data.SqlClient.SqlParameter("@puntoDestino",mdl_COM_PedidosComprasCabecera_Anexos.puntoDestino)  : new System.Data.SqlClient.SqlParameter("@puntoDestino",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.documentacion != null ? new System.Data.SqlClient.SqlParameter("@documentacion",mdl_COM_PedidosComprasCabecera_Anexos.documentacion)  : new System.Data.SqlClient.SqlParameter("@documentacion",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.descuentos != null ? new System.Data.SqlClient.SqlParameter("@descuentos",mdl_COM_PedidosComprasCabecera_Anexos.descuentos)  : new System.Data.SqlClient.SqlParameter("@descuentos",DBNull.Value) ,mdl_COM_PedidosComprasCabecera_Anexos.atencionDe != null ? new System.Data.SqlClient.SqlParameter("@atencionDe",mdl_COM_PedidosComprasCabecera_Anexos.atencionDe)  : new System.Data.SqlClient.SqlParameter("@atencionDe",DBNull.Value)                                  };
                    // Single expects exactly one returned value and throws otherwise; the generic
                    // catch then wraps that exception.
                    MyValorDevuelto.Id = MyCnxSelsaro.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // The id is set on the after-image so that the trace call after this block
                    // logs the inserted row with its real key.
                    mdl_COM_PedidosComprasCabecera_Anexos.id = MyValorDevuelto.Id;
                }

                // TRAZABILIDAD
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasCabecera_Anexos),mdlAnt_COM_PedidosComprasCabecera_Anexos, mdl_COM_PedidosComprasCabecera_Anexos, MyValorDevuelto.TipoAccion, MyCnxSelsaro);
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Grabar", true);
            }

            finally
            {
                MyCnxSelsaro.Database.Connection.Close();
                MyCnxSelsaro.Dispose();
            }

            return MyValorDevuelto;
        }

        /// <summary>
        /// Insertar .
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(BrireRio.COM_PedidosComprasCabecera_Anexos _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar)
        {
            // Inserts the given model as a new row with no existence check and no trace entry, and
            // returns the generated id in Id; unlike Grabar, it leaves the passed model's id
            // unchanged.
            Selsaro_Entities MyCnxSelsaro = null;
            INTERNO_ValorDevuelto_Modelo MyValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            MyValorDevuelto.TodoCorrecto = true;

            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.ProxyCreationEnabled = true;

                                                BrireRio.COM_PedidosComprasCabecera_Anexos mdl_COM_PedidosComprasCabecera_Anexos = new COM_PedidosComprasCabecera_Anexos();

                MyValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Insertar;

                string str_SQL = " INSERT INTO COM_PedidosComprasCabecera_Anexos (idPedidoCompraCabecera,suOferta,plazoEntrega,transporte,condicionesEspeciales,puntoDestino,documentacion,descuentos,atencionDe )  OUTPUT INSERTED.id VALUES  ( @idPedidoCompraCabecera,@suOferta,@plazoEntrega,@transporte,@condicionesEspeciales,@puntoDestino,@documentacion,@descuentos,@atencionDe ) ";
                object[] arr_Parametros = { new System.Data.SqlClient.SqlParameter("@idPedidoCompraCabecera",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.idPedidoCompraCabecera)  ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.suOferta != null ? new System.Data.SqlClient.SqlParameter("@suOferta",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.suOferta)  : new System.Data.SqlClient.SqlParameter("@suOferta",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.plazoEntrega != null ? new System.Data.SqlClient.SqlParameter("@plazoEntrega",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.plazoEntrega)  : new System.Data.SqlClient.SqlParameter("@plazoEntrega",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.transporte != null ? new System.Data.SqlClient.SqlParameter("@transporte",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.transporte)  : new System.Data.SqlClient.SqlParameter("@transporte",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.condicionesEspeciales != null ? new System.Data.SqlClient.SqlParameter("@condicionesEspeciales",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.condicionesEspeciales)  : new System.Data.SqlClient.SqlParameter("@condicionesEspeciales",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.puntoDestino != null ? new System.Data.SqlClient.SqlParameter("@puntoDestino",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.puntoDestino)  : new System.Data.SqlClient.SqlParameter("@puntoDestino",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.documentacion != null ? new System.Data.SqlClient.SqlParameter("@documentacion",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.documentacion)  : new System.Data.SqlClient.SqlParameter("@documentacion",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.descuentos != null ? new System.Data.SqlClient.SqlParameter("@descuentos",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.descuentos)  : new System.Data.SqlClient.SqlParameter("@descuentos",DBNull.Value) ,  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.atencionDe != null ? new System.Data.SqlClient.SqlParameter("@atencionDe",  _mdl_COM_PedidosComprasCabecera_Anexos_AGrabar.atencionDe)  : new System.Data.SqlClient.SqlParameter("@atencionDe",DBNull.Value)                                  };
                // Same OUTPUT INSERTED.id pattern as Grabar's insert path: the new id is read as
                // the single value the query returns.
                MyValorDevuelto.Id = MyCnxSelsaro.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Insertar", true);
            }

            finally
            {
                MyCnxSelsaro.Database.Connection.Close();
                MyCnxSelsaro.Dispose();
            }

            return MyValorDevuelto;
        }

        /// <summary>
        /// Borrar .
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            INTERNO_ValorDevuelto_Modelo MyValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            MyValorDevuelto.TodoCorrecto = true;
            MyValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Borrar;

            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.LazyLoadingEnabled = false;

                                // The row is loaded before the delete so the trace can record its
                                // last values; the load runs on its own context and overwrites the
                                // single-model field.
                                BrireRio.COM_PedidosComprasCabecera_Anexos mdl_COM_PedidosComprasCabecera_Anexos = Obtener_Modelo_Por_Id(_lng_id);

                if (mdl_COM_PedidosComprasCabecera_Anexos != null)
                {

                    string str_SQL = " DELETE FROM  COM_PedidosComprasCabecera_Anexos WHERE id=@id";
                    object[] arr_Parametros = { new System.Data.SqlClient.SqlParameter("@id",  _lng_id)                                   };
                    // The trace call below passes null first and the deleted row second, in the
                    // positions where Grabar passes its before-image and after-image.
                    MyCnxSelsaro.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                    // TRAZABILIDAD
                    Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasCabecera_Anexos),null, mdl_COM_PedidosComprasCabecera_Anexos, G_ENUM_TIPOACCION.Borrar, MyCnxSelsaro);
                }

                MyValorDevuelto.Id = _lng_id;
            }

            catch (Control_Errores MyEx)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Anexos_Datos/Borrar", true);
            }

            finally
            {
                MyCnxSelsaro.Database.Connection.Close();
                MyCnxSelsaro.Dispose();
            }

            return MyValorDevuelto;
        }
    }
}
