/*
 * Reads and inserts rows of the COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes
 * table through raw SQL on a Selsaro_Entities context. Each method opens its own context and
 * closes and disposes it in a finally block. One public read maps rows into
 * INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo objects. The other builds its text
 * from Obtener_Consulta_Modelo, runs it through Ejecutar_Consulta_Modelo_Listado, which stores the
 * entity list in an instance field, and then returns that field. Insertar writes one row, reads
 * back its generated id and records a trace entry through the same context. Exceptions other than
 * Control_Errores are wrapped in Control_Errores tagged with the class and method name.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Its only state is the list field declared at the end of the class.
    /// Ejecutar_Consulta_Modelo_Listado overwrites that field and
    /// Obtener_ModeloListado_Por_IdsSolicitudOfertaLineaTarifaPromocion returns it.
    /// </summary>
    public class COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos
    {
        //Metodo para devolver listas de objetos de forma agil, sin tener que establecer todas propiedades. Por lo tanto el uso sera unicamente de consulta.
        //Los campos deben ser: Id_Auxiliar, idSolicitudOfertaLineaTarifaPromocion
        public List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> Obtener_Listado_Por_idsidSolicitudOfertaLineaTarifaPromocion(List<long> _lst_IdSolicitudOfertaLineaTarifaPromocion)
        {
            // Returns one lightweight condition object per matching row. Each object carries the
            // parent id in Id_Auxiliar, and its entity id is not selected.
            Selsaro_Entities db_Consulta = null;

            // This stays null unless the input list has at least one id, so a null or empty list
            // makes the method return null rather than an empty list.
            List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> lst_Condicionantes = null;

            try
            {
                db_Consulta = new Selsaro_Entities();

                // NOTA-IMPORTANTE: No se puede poner en el using ya que ha de estar el objeto Selsaro_Entities para ejecutar el SQL Query de abajo y en caso de ponerlo dentro el objeto Selsaro_Entities se destruiria.
                db_Consulta.Configuration.LazyLoadingEnabled = false;

                //Añadimos parámetros para la consulta
                if (_lst_IdSolicitudOfertaLineaTarifaPromocion != null && _lst_IdSolicitudOfertaLineaTarifaPromocion.Count > 0)
                {
                    // The ids are written straight into the IN clause text by
                    // Funciones.Formar_ContenidoIN_ParaConsultaWhere. This list therefore never
                    // gets entries, and the array passed to SqlQuery below is empty.
                    List<System.Data.SqlClient.SqlParameter> parametros = new List<System.Data.SqlClient.SqlParameter>();
                    //Añadimos parametros del IN
                    string str_Parametros_IN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_IdSolicitudOfertaLineaTarifaPromocion);

                    // Every column is aliased to a property name of
                    // INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo because SqlQuery
                    // fills properties by matching column names. For example, cantidad_Desde_Valor
                    // arrives as Condicionante_Cantidad_Desde_Valor, and
                    // idSolicitudOfertaLineaTarifaPromocion arrives as Id_Auxiliar.
                    String consultaSQL = " SELECT Id_Auxiliar = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.idSolicitudOfertaLineaTarifaPromocion,Condicionante_Cantidad_Desde_Operador = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador,Condicionante_Cantidad_Desde_Valor = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor,Condicionante_Cantidad_Hasta_Operador = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador,Condicionante_Cantidad_Hasta_Valor = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor,Condicionante_Y_O = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.condicionante_Y_O,Condicionante_Importe_Desde_Operador = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador,Condicionante_Importe_Desde_Valor = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor,Condicionante_Importe_Hasta_Operador = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador,Condicionante_Importe_Hasta_Valor = COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor FROM COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes WHERE  COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.idSolicitudOfertaLineaTarifaPromocion in (" + str_Parametros_IN + ")";

                    var parametrosArray = parametros.ToArray();

                    // ToList runs the query and materializes every row while the context is still
                    // open, before the finally block closes and disposes it.
                    lst_Condicionantes = db_Consulta.Database.SqlQuery<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>(consultaSQL, parametrosArray).ToList();
                }

            }
            catch (Control_Errores)
            {
                // Rethrows a Control_Errores unchanged so an error already wrapped deeper in the
                // call chain is not wrapped a second time.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped with its location as a class/method string so the
                // failing data method can be identified.
                throw new Control_Errores(String.Empty, e, "COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos/Obtener_Listado_Por_idsidSolicitudOfertaLineaTarifaPromocion");
            }
            finally
            {
                // This runs on every path, including the case where no query ran because the list
                // was empty.
                db_Consulta.Database.Connection.Close();
                db_Consulta.Dispose();
            }

            return lst_Condicionantes;
        }

        /// <summary>
        /// Returns full entity rows whose parent id is in the given list. On a null or empty list
        /// no query runs and the method returns whatever the list field already holds: null on a
        /// fresh instance, or the rows of an earlier call on the same instance.
        /// </summary>
        public List<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes> Obtener_ModeloListado_Por_IdsSolicitudOfertaLineaTarifaPromocion(List<long> _lst_IdsSolicitudOfertaLineaTarifaPromocion)
        {
            try
            {
                //Añadimos parámetros para la consulta
                if (_lst_IdsSolicitudOfertaLineaTarifaPromocion != null && _lst_IdsSolicitudOfertaLineaTarifaPromocion.Count > 0)
                {
                    //Añadimos parametros del IN
                    string str_Parametros_IN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_IdsSolicitudOfertaLineaTarifaPromocion);

                    // Appends the filter to the base SELECT, which has no WHERE of its own. The
                    // leading space keeps WHERE apart from the table name.
                    String consultaModelo = Obtener_Consulta_Modelo() + " WHERE COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.idSolicitudOfertaLineaTarifaPromocion in (" + str_Parametros_IN + ")";

                    // No parameters are passed because the ids are already in the SQL text. The
                    // result is not returned here; it is stored in the list field that is read at
                    // the end of the method.
                    Ejecutar_Consulta_Modelo_Listado(consultaModelo, new object[0]);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores(String.Empty, e, "COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos/Obtener_ModeloListado_Por_IdsSolicitudOfertaLineaTarifaPromocion");
            }

            // Reads the field that Ejecutar_Consulta_Modelo_Listado has just replaced.
            return g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes;
        }

        #region Conexion, procesado y consultas

        /// <summary>
        /// Runs any SELECT whose columns match the entity's property names and replaces the shared
        /// list field with the result. Callers must read the field after this call, and each call
        /// discards the previous list.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities db_Consulta = null;

            try
            {
                db_Consulta = new Selsaro_Entities();

                // NOTA-IMPORTANTE: No se puede poner en el using ya que ha de estar el objeto Selsaro_Entities para ejecutar el SQL Query de abajo y en caso de ponerlo dentro el objeto Selsaro_Entities se destruiria.
                db_Consulta.Configuration.LazyLoadingEnabled = false;

                //Ejecutamos consulta
                g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = db_Consulta.Database.SqlQuery<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores(String.Empty, e, "COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos/Ejecutar_Consulta_Modelo_Listado");
            }
            finally
            {
                db_Consulta.Database.Connection.Close();
                db_Consulta.Dispose();
            }
        }

        //Esta es la Consulta principal
        private string Obtener_Consulta_Modelo()
        {
            // Selects every column, including id, under its own name so SqlQuery can fill the
            // matching entity properties. Callers add the WHERE clause.
            String ConsultaModelo = " SELECT id , idSolicitudOfertaLineaTarifaPromocion,cantidad_Desde_Operador,cantidad_Desde_Valor,cantidad_Hasta_Operador,cantidad_Hasta_Valor,condicionante_Y_O,importe_Desde_Operador,importe_Desde_Valor,importe_Hasta_Operador,importe_Hasta_Valor FROM COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes";

            return ConsultaModelo;
        }

        #endregion Conexion, procesado y consultas

        #region Inserts Updates Deletes

        /// <summary>
        /// Inserts one condition row and returns the new id with the action type INSERT, after
        /// recording a trace entry through the same context.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes)
        {
            Selsaro_Entities db_Consulta = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            //Por defecto todo correcto
            _mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // _mdl_Anterior is left as an empty model because an insert has no earlier state.
                // It is handed to the trace call as the "before" image.
                db_Consulta = new Selsaro_Entities();

                //Actual
                COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes _mdl_Actual = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes();
                //Anterior
                COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes _mdl_Anterior = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes();

                _mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERT;
                // The argument's values are copied into _mdl_Actual. The generated id below is
                // assigned to this copy and to the return value, not to the argument.
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes, _mdl_Actual, false);

                // id is absent from the column list, so the database generates it. OUTPUT
                // INSERTED.id returns it as a one-row, one-column result, which is why the
                // statement goes through SqlQuery<Int64> rather than a non-query command.
                String consultaSQL = " INSERT INTO COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes (idSolicitudOfertaLineaTarifaPromocion,cantidad_Desde_Operador,cantidad_Desde_Valor,cantidad_Hasta_Operador,cantidad_Hasta_Valor,condicionante_Y_O,importe_Desde_Operador,importe_Desde_Valor,importe_Hasta_Operador,importe_Hasta_Valor ) " +
                    " OUTPUT INSERTED.id VALUES " +
                    " ( @idSolicitudOfertaLineaTarifaPromocion,@cantidad_Desde_Operador,@cantidad_Desde_Valor,@cantidad_Hasta_Operador,@cantidad_Hasta_Valor,@condicionante_Y_O,@importe_Desde_Operador,@importe_Desde_Valor,@importe_Hasta_Operador,@importe_Hasta_Valor ) ";

                // Null operators and valueless nullable numbers are sent as DBNull.Value because
                // ADO.NET treats a parameter whose Value is null as not supplied, which makes the
                // statement fail. Each parameter name matches one placeholder in the VALUES list.
                object[] parametersArray = new object[] {
                                        new System.Data.SqlClient.SqlParameter("@idSolicitudOfertaLineaTarifaPromocion", _mdl_Actual.idSolicitudOfertaLineaTarifaPromocion),
                                        _mdl_Actual.cantidad_Desde_Operador != null ?  new System.Data.SqlClient.SqlParameter("@cantidad_Desde_Operador", _mdl_Actual.cantidad_Desde_Operador)
                                                                                  :  new System.Data.SqlClient.SqlParameter("@cantidad_Desde_Operador", DBNull.Value)
                                        ,
                                       _mdl_Actual.cantidad_Desde_Valor.HasValue ? new System.Data.SqlClient.SqlParameter("@cantidad_Desde_Valor", _mdl_Actual.cantidad_Desde_Valor.Value)
                                                                                  : new System.Data.SqlClient.SqlParameter("@cantidad_Desde_Valor", DBNull.Value)
                                        ,
                                        _mdl_Actual.cantidad_Hasta_Operador != null ?  new System.Data.SqlClient.SqlParameter("@cantidad_Hasta_Operador", _mdl_Actual.cantidad_Hasta_Operador)
                                                                                  :  new System.Data.SqlClient.SqlParameter("@cantidad_Hasta_Operador", DBNull.Value)
                                        ,
                                       _mdl_Actual.cantidad_Hasta_Valor.HasValue ? new System.Data.SqlClient.SqlParameter("@cantidad_Hasta_Valor", _mdl_Actual.cantidad_Hasta_Valor.Value)
                                                                                  : new System.Data.SqlClient.SqlParameter("@cantidad_Hasta_Valor", DBNull.Value)
                                        ,
                                       _mdl_Actual.condicionante_Y_O.HasValue ? new System.Data.SqlClient.SqlParameter("@condicionante_Y_O", _mdl_Actual.condicionante_Y_O.Value)
                                                                                  : new System.Data.SqlClient.SqlParameter("@condicionante_Y_O", DBNull.Value)
                                        ,
                                        _mdl_Actual.importe_Desde_Operador != null ?  new System.Data.SqlClient.SqlParameter("@importe_Desde_Operador", _mdl_Actual.importe_Desde_Operador)
                                                                                  :  new System.Data.SqlClient.SqlParameter("@importe_Desde_Operador", DBNull.Value)
                                        ,
                                       _mdl_Actual.importe_Desde_Valor.HasValue ? new System.Data.SqlClient.SqlParameter("@importe_Desde_Valor", _mdl_Actual.importe_Desde_Valor.Value)
                                                                                  : new System.Data.SqlClient.SqlParameter("@importe_Desde_Valor", DBNull.Value)
                                        ,
                                        _mdl_Actual.importe_Hasta_Operador != null ?  new System.Data.SqlClient.SqlParameter("@importe_Hasta_Operador", _mdl_Actual.importe_Hasta_Operador)
                                                                                  :  new System.Data.SqlClient.SqlParameter("@importe_Hasta_Operador", DBNull.Value)
                                        ,
                                       _mdl_Actual.importe_Hasta_Valor.HasValue ? new System.Data.SqlClient.SqlParameter("@importe_Hasta_Valor", _mdl_Actual.importe_Hasta_Valor.Value)
                                                                                  : new System.Data.SqlClient.SqlParameter("@importe_Hasta_Valor", DBNull.Value)
                                 };

                // Single throws unless exactly one id comes back, and that error is wrapped below.
                // The chained assignment stores the same id in the returned model and in
                // _mdl_Actual so the trace entry records it.
                _mdl_ValorDevuelto.Id = _mdl_Actual.id = db_Consulta.Database.SqlQuery<Int64>(consultaSQL, parametersArray).Single();

                // The trace receives the open context, so it must run before the finally block
                // disposes that context.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes), _mdl_Anterior, _mdl_Actual, _mdl_ValorDevuelto.TipoAccion, db_Consulta);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores(String.Empty, e, "COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos/Insertar");
            }
            finally
            {
                // Closes the connection and disposes the context whether the insert and the trace
                // succeeded or threw.
                db_Consulta.Database.Connection.Close();
                db_Consulta.Dispose();
            }
            // Reached only when the insert and the trace both completed, so the returned Id is
            // always the one the database generated.
            return _mdl_ValorDevuelto;
        }

        #endregion Inserts Updates Deletes

        //Referencia al listado
        private List<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes> g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = null;
    }
}
