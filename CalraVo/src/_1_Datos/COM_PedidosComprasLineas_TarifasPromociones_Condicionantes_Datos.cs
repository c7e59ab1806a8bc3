/*
 * Reads and inserts rows of COM_PedidosComprasLineas_TarifasPromociones_Condicionantes with raw
 * SQL, each call on a fresh BrireRio.Selsaro_Entities context that is closed and disposed in
 * finally. The read method turns a list of idPedidoCompraLineaTarifaPromocion values into an IN
 * clause and maps each row onto INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo by
 * column alias. The insert method copies the caller's entity, writes it with OUTPUT INSERTED.id
 * and then records a traceability entry on the same context. Neither method keeps state between
 * calls. Control_Errores passes through unchanged, and any other exception is wrapped in a
 * Control_Errores tagged with the class and method name.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using System.Linq;
using System.Data.SqlClient;
using Selsaro_General;
using Selsaro_Aplicacion.Calculos.VentasCompras;

namespace CalraVo._1_Datos
{
    public class COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos
    {
        /// <summary>
        /// Obtengo el Listado de Condicionantes de Promociones de Pedido de Compra con Id's
        /// </summary>
        public List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> Obtener_Listado_Por_idsidPedidoCompraLineaTarifaPromocion(List<long> _lst_IdsidPedidoCompraLineaTarifaPromocion)
        {
            // Declared outside the try so the finally block can close and dispose it.
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            // Stays null when no ids are given, so a null or empty list returns null rather than
            // an empty list.
            List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo> l_lst_Devolver = null;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();
                l_mdl_EF.Configuration.LazyLoadingEnabled = false;

                if (_lst_IdsidPedidoCompraLineaTarifaPromocion != null && _lst_IdsidPedidoCompraLineaTarifaPromocion.Count > 0)
                {
                    // Left empty because the ids are written into the SQL text, so the query is
                    // sent with no parameters.
                    List<SqlParameter> t_lst_SQLParameters = new List<SqlParameter>();
                    // The helper's output is placed as text between the parentheses of the IN
                    // clause below.
                    string t_str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_IdsidPedidoCompraLineaTarifaPromocion);

                    // Each column is aliased to a property name of the model, since SqlQuery fills
                    // properties by matching column names. Id_Auxiliar carries the parent
                    // idPedidoCompraLineaTarifaPromocion so callers can group conditions by it. A
                    // model property renamed without changing its alias keeps its default value.
                    string t_str_SQL = " SELECT Id_Auxiliar = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.idPedidoCompraLineaTarifaPromocion" +
                                        ",Condicionante_Cantidad_Desde_Operador = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador" +
                                        ",Condicionante_Cantidad_Desde_Valor = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor" +
                                        ",Condicionante_Cantidad_Hasta_Operador = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador" +
                                        ",Condicionante_Cantidad_Hasta_Valor = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor" +
                                        ",Condicionante_Y_O = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.condicionante_Y_O" +
                                        ",Condicionante_Importe_Desde_Operador = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador" +
                                        ",Condicionante_Importe_Desde_Valor = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor" +
                                        ",Condicionante_Importe_Hasta_Operador = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador" +
                                        ",Condicionante_Importe_Hasta_Valor = COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor" +

                                        " FROM COM_PedidosComprasLineas_TarifasPromociones_Condicionantes WHERE " +
                                        " COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.idPedidoCompraLineaTarifaPromocion in (" + t_str_ContenidoIN + ")";

                    // ToList runs the query here, while the context is still open. Enumerating
                    // later, after finally has disposed the context, would fail.
                    l_lst_Devolver = l_mdl_EF.Database.SqlQuery<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>(t_str_SQL, t_lst_SQLParameters.ToArray()).ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Obtener_Listado_Por_idsidPedidoCompraLineaTarifaPromocion", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }

            return l_lst_Devolver;
        }

        /// <summary>
        /// Inserts one condition row and returns an INTERNO_ValorDevuelto_Modelo with TipoAccion
        /// Insertar and Id set to the new identity. The caller's object is only read: the new id
        /// goes onto an internal copy, not onto the argument.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes _mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes)
        {
            BrireRio.Selsaro_Entities l_mdl_EF = null;
            INTERNO_ValorDevuelto_Modelo l_mdl_Datos = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Datos.TodoCorrecto = true;
            try
            {
                l_mdl_EF = new BrireRio.Selsaro_Entities();

                BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes();
                // Blank object passed to the traceability log as the previous state, since an
                // insert has none.
                BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes q_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Antiguo = new BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes();

                l_mdl_Datos.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;

                // Every parameter below reads from this copy, not from the argument.
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes, m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes);

                string t_str_SQL = " INSERT INTO COM_PedidosComprasLineas_TarifasPromociones_Condicionantes " +
                                    " (idPedidoCompraLineaTarifaPromocion,cantidad_Desde_Operador,cantidad_Desde_Valor,cantidad_Hasta_Operador,cantidad_Hasta_Valor,condicionante_Y_O,importe_Desde_Operador,importe_Desde_Valor,importe_Hasta_Operador,importe_Hasta_Valor ) " +
                                    " OUTPUT INSERTED.id VALUES " +
                                    " ( @idPedidoCompraLineaTarifaPromocion,@cantidad_Desde_Operador,@cantidad_Desde_Valor,@cantidad_Hasta_Operador,@cantidad_Hasta_Valor,@condicionante_Y_O,@importe_Desde_Operador,@importe_Desde_Valor,@importe_Hasta_Operador,@importe_Hasta_Valor ) ";

                // Strings are tested against null and nullable numbers with HasValue, and a
                // missing value becomes DBNull.Value. An SqlParameter whose Value is null counts
                // as not supplied, so the command would fail instead of storing NULL.
                // idPedidoCompraLineaTarifaPromocion is passed as is.
                SqlParameter[] t_arr_Parametros = {

                                                    new SqlParameter("@idPedidoCompraLineaTarifaPromocion",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.idPedidoCompraLineaTarifaPromocion),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador != null ? new SqlParameter("@cantidad_Desde_Operador",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador) : new SqlParameter("@cantidad_Desde_Operador",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor.HasValue ? new SqlParameter("@cantidad_Desde_Valor",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor.Value) : new SqlParameter("@cantidad_Desde_Valor",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador != null ? new SqlParameter("@cantidad_Hasta_Operador",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador) : new SqlParameter("@cantidad_Hasta_Operador",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor.HasValue ? new SqlParameter("@cantidad_Hasta_Valor",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor.Value) : new SqlParameter("@cantidad_Hasta_Valor",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.condicionante_Y_O.HasValue ? new SqlParameter("@condicionante_Y_O",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.condicionante_Y_O.Value) : new SqlParameter("@condicionante_Y_O",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador != null ? new SqlParameter("@importe_Desde_Operador",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador) : new SqlParameter("@importe_Desde_Operador",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor.HasValue ? new SqlParameter("@importe_Desde_Valor",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor.Value) : new SqlParameter("@importe_Desde_Valor",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador != null ? new SqlParameter("@importe_Hasta_Operador",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador) : new SqlParameter("@importe_Hasta_Operador",DBNull.Value),
													m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor.HasValue ? new SqlParameter("@importe_Hasta_Valor",m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor.Value) : new SqlParameter("@importe_Hasta_Valor",DBNull.Value)
                                                    };

                // OUTPUT INSERTED.id returns the new identity as a single row. Single throws if
                // there is no row or more than one, and the catch below wraps that.
                System.Int64 t_lng_IdInsertado = l_mdl_EF.Database.SqlQuery<System.Int64>(t_str_SQL, t_arr_Parametros).Single();
                m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.id = t_lng_IdInsertado;
                l_mdl_Datos.Id = t_lng_IdInsertado;

                // Runs on the same context after the insert, logging the blank object as the
                // before state and the copy, now holding its id, as the after state.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes), q_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Antiguo,  m_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes, l_mdl_Datos.TipoAccion, l_mdl_EF);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, this.GetType().Name + "/Insertar", true); }
            finally { l_mdl_EF.Database.Connection.Close(); l_mdl_EF.Dispose(); }

            return l_mdl_Datos;
        }   
    }
}
