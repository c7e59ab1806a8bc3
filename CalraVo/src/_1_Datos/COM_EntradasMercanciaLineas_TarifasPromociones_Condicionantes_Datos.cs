/*
 * Reads and inserts the rows of the table
 * COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes, each holding a quantity range and
 * an amount range, given as operator and value pairs, plus a condicionante_Y_O flag. Every
 * database method opens its own Selsaro_Entities context, runs raw SQL through Database.SqlQuery,
 * and closes and disposes the context in its finally block. Single-row reads go in two steps:
 * Obtener_Modelo_Por_Id takes the base SELECT from Obtener_Consulta_Modelo, adds a WHERE, and has
 * Ejecutar_Consulta_Modelo store the row in a shared field that it then returns. Insertar writes
 * one row, reads back the generated id and passes the before and after models to
 * Datos_Generales.USR_Trazabilidad_Grabar.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Holds no state other than the field below, so each public call works on its own context.
    /// </summary>
    public class COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos
    {
        /// <summary>
        /// Written only by Ejecutar_Consulta_Modelo and read by Obtener_Modelo_Por_Id. It keeps the
        /// row from the last read after that call ends, and FirstOrDefault sets it to null when
        /// nothing matched.
        /// </summary>
        private COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes
            g_mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = null;

        #region Métodos públicos

        /// <summary>
        /// Returns null, not an empty list, when the id list is null or empty, because the result
        /// is assigned only inside the guarded block. Otherwise it returns one item per matching
        /// condition row, with Id_Auxiliar holding that row's
        /// idEntradaMercanciaLineaTarifaPromocion so the caller can tell which requested id each
        /// condition belongs to.
        /// </summary>
        public List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>
            Obtener_Listado_Por_idsEntradaMercanciaLineaTarifaPromocion(List<Int64> _lst_IdsEntradaMercanciaLineaTarifaPromocion)
        {
            Selsaro_Entities ctx = null;
            List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>
                lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo = null;
            try
            {
                ctx = new Selsaro_Entities();
                // The query below is raw SQL mapped onto a plain model, so no navigation
                // properties need loading.
                ctx.Configuration.LazyLoadingEnabled = false;

                if (_lst_IdsEntradaMercanciaLineaTarifaPromocion != null
                    && _lst_IdsEntradaMercanciaLineaTarifaPromocion.Count > 0)
                {
                    List<SqlParameter> list_SQLParametros = new List<SqlParameter>();
                    object[] array_SQLParametros;

                    // The ids go into the SQL text itself through this helper rather than as
                    // SqlParameter objects, so the parameter array built below stays empty.
                    string str_contenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere
                        (_lst_IdsEntradaMercanciaLineaTarifaPromocion);

                    // SqlQuery maps columns to properties by name, so every alias here has to
                    // match a property of
                    // INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo, and renaming
                    // either side quietly leaves that property at its default value.
                    string str_SQL =
                        @" SELECT Id_Auxiliar = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.idEntradaMercanciaLineaTarifaPromocion
                        ,Condicionante_Cantidad_Desde_Operador = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador
                        ,Condicionante_Cantidad_Desde_Valor = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor
                        ,Condicionante_Cantidad_Hasta_Operador = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador
                        ,Condicionante_Cantidad_Hasta_Valor = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor
                        ,Condicionante_Y_O = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.condicionante_Y_O
                        ,Condicionante_Importe_Desde_Operador = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador
                        ,Condicionante_Importe_Desde_Valor = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor
                        ,Condicionante_Importe_Hasta_Operador = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador
                        ,Condicionante_Importe_Hasta_Valor = COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor
                        FROM COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes
                        WHERE  COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.idEntradaMercanciaLineaTarifaPromocion in (" + str_contenidoIN + ")";

                    array_SQLParametros = list_SQLParametros.ToArray();

                    // ToList runs the query right away. SqlQuery is deferred, so returning the raw
                    // query and enumerating it after the finally block disposed the context would
                    // fail.
                    lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo =
                        ctx.Database.SqlQuery<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>(str_SQL, array_SQLParametros).ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped with the class and method path, which marks where
                // the failure happened.
                throw new Control_Errores("", e, "COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos/Obtener_Listado_Por_idsEntradaMercanciaLineaTarifaPromocion", true);
            }
            finally
            {
                // Runs on success and on failure, so the connection is released before the list,
                // or the exception, leaves the method.
                ctx.Database.Connection.Close();
                ctx.Dispose();
            }
            return lst_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo;
        }

        /// <summary>
        /// Returns the row whose id equals _lng_id, or null when there is none. The result travels
        /// through the g_mdl field, not through a return value of Ejecutar_Consulta_Modelo.
        /// </summary>
        public COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes Obtener_Modelo_Por_Id(Int64 _lng_id)
        {
            try
            {
                string
                    str_SQL = string.Empty;

                str_SQL = Obtener_Consulta_Modelo();

                // The base query from Obtener_Consulta_Modelo ends at the FROM clause, so
                // appending the WHERE text gives a complete statement. The id is bound as @id, not
                // written into the text.
                str_SQL += " WHERE COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.id" + "=@id";

                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                Ejecutar_Consulta_Modelo(str_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos/Obtener_Modelo_Por_Id", true);
            }
            // Reads the field that Ejecutar_Consulta_Modelo has just set.
            return g_mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes;
        }

        #endregion Métodos públicos

        #region Métodos privados

        /// <summary>
        /// Runs a caller-built SELECT and stores its first mapped row in the field, or null when
        /// there are no rows. Any further rows are ignored.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities ctx = null;
            try
            {
                ctx = new Selsaro_Entities();
                ctx.Configuration.LazyLoadingEnabled = false;

                g_mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes =
                    ctx.Database.SqlQuery<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes>
                        (_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                ctx.Database.Connection.Close();
                ctx.Dispose();
            }
        }

        /// <summary>
        /// Lists every table column under its own name so that SqlQuery can map them onto the
        /// entity's properties. It leaves off any WHERE clause so that callers can append one.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            string
                _str_SQL =
                @" SELECT id,idEntradaMercanciaLineaTarifaPromocion,cantidad_Desde_Operador,cantidad_Desde_Valor,cantidad_Hasta_Operador,cantidad_Hasta_Valor,condicionante_Y_O,importe_Desde_Operador,importe_Desde_Valor,importe_Hasta_Operador,importe_Hasta_Valor FROM COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes";

            return _str_SQL;
        }

        #endregion Métodos privados

        public INTERNO_ValorDevuelto_Modelo Insertar(COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes
            _mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes)
        {
            Selsaro_Entities ctx = null;
            COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes
                mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = null;

            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // Set before any work. No path in this method resets it, because every failure leaves
            // through a throw.
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                ctx = new Selsaro_Entities();

                mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes();
                // An empty instance that stands for the state before the change, since an inserted
                // row has no earlier values.
                COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Antes = new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes();

                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERT;

                // The statement and the audit use this separate instance, so the id assigned below
                // is set on it, not on the caller's argument.
                Funciones.CopiarPropiedadesObjetos<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes, COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes>(_mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes, mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes, false, false);

                // The id column is left out of the column list because the database generates it,
                // and OUTPUT INSERTED.id returns it as the statement's result set.
                string str_SQL =
                    " INSERT INTO COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes (idEntradaMercanciaLineaTarifaPromocion,cantidad_Desde_Operador,cantidad_Desde_Valor,cantidad_Hasta_Operador,cantidad_Hasta_Valor,condicionante_Y_O,importe_Desde_Operador,importe_Desde_Valor,importe_Hasta_Operador,importe_Hasta_Valor )" + "  OUTPUT INSERTED.id VALUES  ( @idEntradaMercanciaLineaTarifaPromocion,@cantidad_Desde_Operador,@cantidad_Desde_Valor,@cantidad_Hasta_Operador,@cantidad_Hasta_Valor,@condicionante_Y_O,@importe_Desde_Operador,@importe_Desde_Valor,@importe_Hasta_Operador,@importe_Hasta_Valor ) ";

                // Each nullable value is sent as DBNull.Value when absent. A SqlParameter whose
                // Value is null is treated as not supplied, and the statement would then fail for
                // a missing parameter.
                object[] arr_Parametros = new object[]
                            {
                            new SqlParameter("@idEntradaMercanciaLineaTarifaPromocion", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.idEntradaMercanciaLineaTarifaPromocion)
                            ,(mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador != null) ? new SqlParameter("@cantidad_Desde_Operador", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador) : new SqlParameter("@cantidad_Desde_Operador", DBNull.Value)
                            ,mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor.HasValue? new SqlParameter("@cantidad_Desde_Valor", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor.Value) : new SqlParameter("@cantidad_Desde_Valor", DBNull.Value)
                            ,(mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador != null) ? new SqlParameter("@cantidad_Hasta_Operador", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador) : new SqlParameter("@cantidad_Hasta_Operador", DBNull.Value)
                            ,mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor.HasValue? new SqlParameter("@cantidad_Hasta_Valor", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor.Value) : new SqlParameter("@cantidad_Hasta_Valor", DBNull.Value)
                            ,mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.condicionante_Y_O.HasValue? new SqlParameter("@condicionante_Y_O", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.condicionante_Y_O.Value) : new SqlParameter("@condicionante_Y_O", DBNull.Value)
                            ,(mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador != null) ? new SqlParameter("@importe_Desde_Operador", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador) : new SqlParameter("@importe_Desde_Operador", DBNull.Value)
                            ,mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor.HasValue? new SqlParameter("@importe_Desde_Valor", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor.Value) : new SqlParameter("@importe_Desde_Valor", DBNull.Value)
                            ,(mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador != null) ? new SqlParameter("@importe_Hasta_Operador", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador) : new SqlParameter("@importe_Hasta_Operador", DBNull.Value)
                            ,mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor.HasValue? new SqlParameter("@importe_Hasta_Valor", mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor.Value) : new SqlParameter("@importe_Hasta_Valor", DBNull.Value)
                            };

                // The INSERT carries OUTPUT INSERTED.id, so the statement returns exactly one row
                // holding the new key; Single() reads it, and the id is copied onto the inserted
                // model that the audit record gets.
                mdl_ValorDevuelto.Id = mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.id = ctx.Database.SqlQuery<Int64>(str_SQL, arr_Parametros).Single();

                // Receives the same context that ran the insert, together with the empty
                // before-model and the filled after-model that now holds the new id.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes),
                                     mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Antes,
                                     mdl_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes, mdl_ValorDevuelto.TipoAccion, ctx);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, "COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes_Datos/Insertar", true);
            }
            finally
            {
                // Closes and disposes the context on both paths, after the audit call has used it.
                ctx.Database.Connection.Close();
                ctx.Dispose();
            }
            // Reached only when the insert and the audit both finished without throwing.
            return mdl_ValorDevuelto;
        }
    }
}
