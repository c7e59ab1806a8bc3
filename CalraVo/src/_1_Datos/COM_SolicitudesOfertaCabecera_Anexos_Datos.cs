/*
 * Reads, saves, inserts and deletes rows of COM_SolicitudesOfertaCabecera_Anexos with raw SQL,
 * each database step on its own short-lived BrireRio.Selsaro_Entities context. Reads share one
 * SELECT text from Obtener_Consulta_Modelo, to which callers append a WHERE clause. They run
 * through two private executors that leave their result in the instance fields, and the public
 * read methods then return those fields, so concurrent calls on one instance overwrite each
 * other's results. Grabar first reads the stored row through Obtener_Modelo_Por_Id to choose
 * between UPDATE and INSERT, then logs the before and after states. Borrar reads the row the same
 * way before deleting it, while Insertar_Final inserts with no lookup and no log entry.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using System.Linq;
using System.Data.SqlClient;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    public class COM_SolicitudesOfertaCabecera_Anexos_Datos
    {
        /// <summary>
        /// Result slot of Ejecutar_Consulta_Modelo, set on each call to the first matching row or
        /// null and returned by Obtener_Modelo_Por_Id.
        /// </summary>
        BrireRio.COM_SolicitudesOfertaCabecera_Anexos g_mdl_COM_SolicitudesOfertaCabecera_Anexos = null;
        /// <summary>
        /// Result slot of Ejecutar_Consulta_Modelo_Listado. It is replaced only when a query runs,
        /// so a call that skips the query returns whatever an earlier call left, which is null on a
        /// new instance.
        /// </summary>
        List<BrireRio.COM_SolicitudesOfertaCabecera_Anexos> g_lst_COM_SolicitudesOfertaCabecera_Anexos = null;

        /// <summary>
        /// Obtengo Modelo COM_SolicitudesOfertaCabecera_Anexos por Id.
        /// </summary>
        public BrireRio.COM_SolicitudesOfertaCabecera_Anexos Obtener_Modelo_Por_Id(long _lng_id)
        {
            // Control_Errores from the executor passes through unchanged, and any other exception
            // is wrapped with this class and method name.
            try
            {
                // Returns null when no row has this id, because the executor uses FirstOrDefault.
                // Grabar relies on that null to choose the INSERT branch, and Borrar relies on it
                // to skip the delete.
                string t_str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_SolicitudesOfertaCabecera_Anexos.id=@id";
                Object[] t_arr_Parametros = {
												new SqlParameter("@id",_lng_id)
                                            };
                // This call opens and closes its own context, separate from any context the caller
                // holds, and leaves its result in g_mdl_COM_SolicitudesOfertaCabecera_Anexos.
                Ejecutar_Consulta_Modelo(t_str_SQL, t_arr_Parametros);

            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_Modelo_Por_Id", true); }

            return g_mdl_COM_SolicitudesOfertaCabecera_Anexos;
        }

        /// <summary>
        /// Ejecuto Consulta del Modelo de datos de COM_SolicitudesOfertaCabecera_Anexos 
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            // Declared outside the try so the finally block can reach it.
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();
                l_mdl_EF.Configuration.LazyLoadingEnabled = false;
                // FirstOrDefault runs the query before finally disposes the context. It yields
                // null when nothing matches and takes the first row when several match, with no
                // ORDER BY to decide which.
                g_mdl_COM_SolicitudesOfertaCabecera_Anexos = l_mdl_EF.Database.SqlQuery<BrireRio.COM_SolicitudesOfertaCabecera_Anexos>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Ejecutar_Consulta_Modelo", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }
        }

        /// <summary>
        /// Obtengo el Listado de Anexos de ofertas de proveedor Compra con Id's
        /// </summary>
        public List<BrireRio.COM_SolicitudesOfertaCabecera_Anexos> Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera(List<long> _lst_IdsSolicitudOfertaCabecera)
        {
            try
            {
                // With a null or empty list no query runs, and the method returns the list field
                // unchanged from earlier calls on this instance.
                if (_lst_IdsSolicitudOfertaCabecera != null && _lst_IdsSolicitudOfertaCabecera.Count > 0)
                {
                    // The helper's result is written as text inside IN (...), so no SqlParameter
                    // is needed and an empty array is passed.
                    string t_str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_IdsSolicitudOfertaCabecera);

                    string t_str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_SolicitudesOfertaCabecera_Anexos.idSolicitudOfertaCabecera in (" + t_str_ContenidoIN + ")";

                    Ejecutar_Consulta_Modelo_Listado(t_str_SQL, new object[0]);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera", true); }

            return g_lst_COM_SolicitudesOfertaCabecera_Anexos;
        }

        /// <summary>
        /// Obtengo el Listado de Anexos de ofertas de proveedor Compra con IdSolicitudOfertaCabecera
        /// </summary>
        public List<BrireRio.COM_SolicitudesOfertaCabecera_Anexos> Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(long _lng_idSolicitudOfertaCabecera)
        {
            try
            {
                // Same projection filtered by a single idSolicitudOfertaCabecera sent as a
                // parameter. An id with no attachments yields an empty list, not null.
                string t_str_SQL = Obtener_Consulta_Modelo() + " WHERE " +
                                    " COM_SolicitudesOfertaCabecera_Anexos.idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera ";

                Object[] t_arr_Parametros = {
												new SqlParameter("@idSolicitudOfertaCabecera",_lng_idSolicitudOfertaCabecera)
                                            };

                Ejecutar_Consulta_Modelo_Listado(t_str_SQL, t_arr_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera", true); }

            return g_lst_COM_SolicitudesOfertaCabecera_Anexos;
        }


        /// <summary>
        /// Ejecuto Consulta del Modelo de datos de COM_SolicitudesOfertaCabecera_Anexos 
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();
                l_mdl_EF.Configuration.LazyLoadingEnabled = false;
                // ToList materialises every row while the context is open. There is no ORDER BY,
                // so the rows come in whatever order the server returns.
                g_lst_COM_SolicitudesOfertaCabecera_Anexos = l_mdl_EF.Database.SqlQuery<BrireRio.COM_SolicitudesOfertaCabecera_Anexos>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Ejecutar_Consulta_Modelo_Listado", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }
        }

        /// <summary>
        /// Obtengo Consulta Modelo
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // Column list shared by every read. SqlQuery fills entity properties by column name,
            // so each column here needs a matching property, and the INSERT and UPDATE column
            // lists are written out separately. Callers append " WHERE ..." directly after the
            // table name.
            string t_str_SQL = " SELECT " +
                                " id,idSolicitudOfertaCabecera,suOferta,plazoEntrega,transporte,condicionesEspeciales,puntoDestino,documentacion,descuentos,atencionDe" +

                                " FROM COM_SolicitudesOfertaCabecera_Anexos";
            return t_str_SQL;
        }

        /// <summary>
        /// Meter o Actualizar COM_SolicitudesOfertaCabecera_Anexos
        /// Si se pasa el Id, obligatoriamente hateniendo relleno @id y haciendo UPDATE,
        /// en caso contrario se genera el Id haciendo INSERT.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Grabar(BrireRio.COM_SolicitudesOfertaCabecera_Anexos _mdl_COM_SolicitudesOfertaCabecera_Anexos)
        {
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Datos = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Datos.TodoCorrecto = true;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();

                BrireRio.COM_SolicitudesOfertaCabecera_Anexos m_mdl_COM_SolicitudesOfertaCabecera_Anexos = new BrireRio.COM_SolicitudesOfertaCabecera_Anexos();
                // Looks up the argument's id on a separate context. An id that matches no row,
                // such as the default 0 of an unsaved entity when no row has that id, returns null
                // and sends control to the INSERT branch.
                BrireRio.COM_SolicitudesOfertaCabecera_Anexos q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo = Obtener_Modelo_Por_Id(_mdl_COM_SolicitudesOfertaCabecera_Anexos.id);

                if (q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo != null)
                {

                    // Writes back the id just read, which equals the one searched for.
                    _mdl_COM_SolicitudesOfertaCabecera_Anexos.id = q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.id;

                    l_mdl_Datos.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Actualizar;

                    // Snapshot of the stored row into m_mdl_COM_SolicitudesOfertaCabecera_Anexos,
                    // taken before the next line overwrites the old object with the incoming
                    // values. Swapping these two lines would log the new values as the old state.
                    Funciones.CopiarPropiedadesObjetos(q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo, m_mdl_COM_SolicitudesOfertaCabecera_Anexos);
                    // From here the old-row object holds the new values, which drive the UPDATE
                    // parameters and the after state in the log.
                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_SolicitudesOfertaCabecera_Anexos, q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo);

                    string t_str_SQL = " UPDATE COM_SolicitudesOfertaCabecera_Anexos SET idSolicitudOfertaCabecera=@idSolicitudOfertaCabecera,suOferta=@suOferta,plazoEntrega=@plazoEntrega,transporte=@transporte,condicionesEspeciales=@condicionesEspeciales,puntoDestino=@puntoDestino,documentacion=@documentacion,descuentos=@descuentos,atencionDe=@atencionDe WHERE id=@id";

                    // Null string fields become DBNull.Value so the UPDATE stores NULL. Every
                    // column is rewritten, so a field the caller leaves null clears the stored
                    // value.
                    SqlParameter[] t_arr_Parametros = {

                                                        new SqlParameter("@idSolicitudOfertaCabecera",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.idSolicitudOfertaCabecera),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.suOferta != null ? new SqlParameter("@suOferta",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.suOferta) : new SqlParameter("@suOferta",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.plazoEntrega != null ? new SqlParameter("@plazoEntrega",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.plazoEntrega) : new SqlParameter("@plazoEntrega",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.transporte != null ? new SqlParameter("@transporte",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.transporte) : new SqlParameter("@transporte",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.condicionesEspeciales != null ? new SqlParameter("@condicionesEspeciales",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.condicionesEspeciales) : new SqlParameter("@condicionesEspeciales",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.puntoDestino != null ? new SqlParameter("@puntoDestino",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.puntoDestino) : new SqlParameter("@puntoDestino",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.documentacion != null ? new SqlParameter("@documentacion",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.documentacion) : new SqlParameter("@documentacion",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.descuentos != null ? new SqlParameter("@descuentos",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.descuentos) : new SqlParameter("@descuentos",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.atencionDe != null ? new SqlParameter("@atencionDe",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.atencionDe) : new SqlParameter("@atencionDe",DBNull.Value),
																new SqlParameter("@id",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.id)
                                                    };

                    // Runs on the Grabar context. The affected-row count it returns is not used.
                    l_mdl_EF.Database.ExecuteSqlCommand(t_str_SQL, t_arr_Parametros);
                    l_mdl_Datos.Id = q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.id;
                }
                else
                {
                    // No stored row was found, so the old-row variable becomes a fresh copy of the
                    // argument, while m_mdl_COM_SolicitudesOfertaCabecera_Anexos stays blank and
                    // is logged as the previous state.
                    q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo = new BrireRio.COM_SolicitudesOfertaCabecera_Anexos();

                    l_mdl_Datos.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;

                    Funciones.CopiarPropiedadesObjetos(_mdl_COM_SolicitudesOfertaCabecera_Anexos, q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo);

                    string t_str_SQL = " INSERT INTO COM_SolicitudesOfertaCabecera_Anexos " +
                                        " (idSolicitudOfertaCabecera,suOferta,plazoEntrega,transporte,condicionesEspeciales,puntoDestino,documentacion,descuentos,atencionDe ) " +
                                        " OUTPUT INSERTED.id VALUES " +
                                        " ( @idSolicitudOfertaCabecera,@suOferta,@plazoEntrega,@transporte,@condicionesEspeciales,@puntoDestino,@documentacion,@descuentos,@atencionDe ) ";

                    // Same null-to-DBNull mapping as the UPDATE, but without @id, because id is
                    // left out of the column list and read back through OUTPUT INSERTED.id.
                    SqlParameter[] t_arr_Parametros = {

                                                        new SqlParameter("@idSolicitudOfertaCabecera",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.idSolicitudOfertaCabecera),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.suOferta != null ? new SqlParameter("@suOferta",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.suOferta) : new SqlParameter("@suOferta",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.plazoEntrega != null ? new SqlParameter("@plazoEntrega",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.plazoEntrega) : new SqlParameter("@plazoEntrega",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.transporte != null ? new SqlParameter("@transporte",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.transporte) : new SqlParameter("@transporte",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.condicionesEspeciales != null ? new SqlParameter("@condicionesEspeciales",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.condicionesEspeciales) : new SqlParameter("@condicionesEspeciales",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.puntoDestino != null ? new SqlParameter("@puntoDestino",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.puntoDestino) : new SqlParameter("@puntoDestino",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.documentacion != null ? new SqlParameter("@documentacion",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.documentacion) : new SqlParameter("@documentacion",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.descuentos != null ? new SqlParameter("@descuentos",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.descuentos) : new SqlParameter("@descuentos",DBNull.Value),
                                                        q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.atencionDe != null ? new SqlParameter("@atencionDe",q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.atencionDe) : new SqlParameter("@atencionDe",DBNull.Value)
                                                    };

                    // Assigns the returned id both to the result and to the copy, so the log sees
                    // the row with its new id. Single throws unless exactly one id comes back.
                    l_mdl_Datos.Id = q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo.id = l_mdl_EF.Database.SqlQuery<System.Int64>(t_str_SQL, t_arr_Parametros).Single();
                }
                // Shared by both branches and run on the Grabar context. The first model is the
                // before state (the stored row on update, blank on insert) and the second is the
                // after state.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_SolicitudesOfertaCabecera_Anexos), m_mdl_COM_SolicitudesOfertaCabecera_Anexos,  q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo, l_mdl_Datos.TipoAccion, l_mdl_EF);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Grabar", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }

            return l_mdl_Datos;
        }

        /// <summary>
        /// Meter un COM_SolicitudesOfertaCabecera_Anexos
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar_Final(BrireRio.COM_SolicitudesOfertaCabecera_Anexos _mdl_COM_SolicitudesOfertaCabecera_Anexos_AGrabar)
        {
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Datos = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Datos.TodoCorrecto = true;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();
                // Proxy creation is switched on here, while the read executors switch lazy loading
                // off. It has no bearing on the scalar id read below.
                l_mdl_EF.Configuration.ProxyCreationEnabled = true;

                BrireRio.COM_SolicitudesOfertaCabecera_Anexos m_mdl_COM_SolicitudesOfertaCabecera_Anexos = new BrireRio.COM_SolicitudesOfertaCabecera_Anexos();
                BrireRio.COM_SolicitudesOfertaCabecera_Anexos q_mdl_COM_SolicitudesOfertaCabecera_Anexos_Antiguo = new BrireRio.COM_SolicitudesOfertaCabecera_Anexos();

                l_mdl_Datos.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;

                // The parameters read from this copy, so the argument is left untouched and does
                // not receive the new id.
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_SolicitudesOfertaCabecera_Anexos_AGrabar, m_mdl_COM_SolicitudesOfertaCabecera_Anexos);

                string t_str_SQL = " INSERT INTO COM_SolicitudesOfertaCabecera_Anexos " +
                                    " (idSolicitudOfertaCabecera,suOferta,plazoEntrega,transporte,condicionesEspeciales,puntoDestino,documentacion,descuentos,atencionDe ) " +
                                    " OUTPUT INSERTED.id VALUES " +
                                    " ( @idSolicitudOfertaCabecera,@suOferta,@plazoEntrega,@transporte,@condicionesEspeciales,@puntoDestino,@documentacion,@descuentos,@atencionDe ) ";

                SqlParameter[] t_arr_Parametros = {

                                                    new SqlParameter("@idSolicitudOfertaCabecera",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.idSolicitudOfertaCabecera),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.suOferta != null ? new SqlParameter("@suOferta",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.suOferta) : new SqlParameter("@suOferta",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.plazoEntrega != null ? new SqlParameter("@plazoEntrega",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.plazoEntrega) : new SqlParameter("@plazoEntrega",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.transporte != null ? new SqlParameter("@transporte",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.transporte) : new SqlParameter("@transporte",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.condicionesEspeciales != null ? new SqlParameter("@condicionesEspeciales",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.condicionesEspeciales) : new SqlParameter("@condicionesEspeciales",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.puntoDestino != null ? new SqlParameter("@puntoDestino",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.puntoDestino) : new SqlParameter("@puntoDestino",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.documentacion != null ? new SqlParameter("@documentacion",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.documentacion) : new SqlParameter("@documentacion",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.descuentos != null ? new SqlParameter("@descuentos",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.descuentos) : new SqlParameter("@descuentos",DBNull.Value),
                                                    m_mdl_COM_SolicitudesOfertaCabecera_Anexos.atencionDe != null ? new SqlParameter("@atencionDe",m_mdl_COM_SolicitudesOfertaCabecera_Anexos.atencionDe) : new SqlParameter("@atencionDe",DBNull.Value)
                                                };

                // Only the result model receives the new id, and no traceability entry is written
                // for this insert, unlike in Grabar.
                l_mdl_Datos.Id = l_mdl_EF.Database.SqlQuery<System.Int64>(t_str_SQL, t_arr_Parametros).Single();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Insertar_Final", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }

            return l_mdl_Datos;
        }

        /// <summary>
        /// Borrar COM_SolicitudesOfertaCabecera_Anexos
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Datos = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Datos.TodoCorrecto = true;
            l_mdl_Datos.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();
                l_mdl_EF.Configuration.LazyLoadingEnabled = false;
                // Read through Obtener_Modelo_Por_Id on a separate context, both to get the row
                // for the log and to decide whether anything is deleted.
                BrireRio.COM_SolicitudesOfertaCabecera_Anexos q_mdl_COM_SolicitudesOfertaCabecera_Anexos = Obtener_Modelo_Por_Id(_lng_id);


                // When the id is unknown, nothing is deleted and nothing is logged.
                if (q_mdl_COM_SolicitudesOfertaCabecera_Anexos != null)
                {
                    string t_str_SQL = " DELETE FROM " +
                                        " COM_SolicitudesOfertaCabecera_Anexos WHERE id=@id";

                    Object[] t_arr_Parametros = {
														new SqlParameter("@id",_lng_id)
                                                };

                    l_mdl_EF.Database.ExecuteSqlCommand(t_str_SQL, t_arr_Parametros);
                    // Passes null in the position where Grabar passes the previous state, and
                    // passes the row as read before deletion in the other position.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_SolicitudesOfertaCabecera_Anexos), null, q_mdl_COM_SolicitudesOfertaCabecera_Anexos, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar, l_mdl_EF);
                }
                // The requested id is returned whether or not a row was deleted, so Id alone does
                // not tell the caller which case happened.
                l_mdl_Datos.Id = _lng_id;
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Borrar", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }

            return l_mdl_Datos;
        }

    }
}
