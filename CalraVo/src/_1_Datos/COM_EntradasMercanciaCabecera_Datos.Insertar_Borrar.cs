/*
 * Writes and soft-deletes goods-receipt header rows with raw SQL, opening a new Selsaro_Entities
 * context for each call. Insertar turns the model into a parameterized INSERT and returns the id
 * the database generates. Borrar loads the header and collects the purchase-order lines linked to
 * its receipt lines. It then stamps fechaBorrado, unlinks the deliveries through
 * COM_EntradasMercanciaLineas_Datos, recalculates the affected purchase orders and writes a trace
 * entry. Both methods report through INTERNO_ValorDevuelto_Modelo and wrap unexpected exceptions
 * in Control_Errores tagged with the method's location.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo.General;
using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        //PÚBLICO
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_EntradasMercanciaCabecera _mdl_COM_EntradasMercanciaCabecera)
        {
            // Declared outside the try so the finally block can close and dispose the same
            // context.
            Selsaro_Entities g_db = null;
            INTERNO_ValorDevuelto_Modelo g_mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            // Starts as success; failures in this method leave by exception rather than by
            // clearing this flag.
            g_mdl_Retorno.TodoCorrecto = true;

            try
            {
                g_db = new Selsaro_Entities();

                // The column list and the VALUES list hold 27 entries each and must stay in the
                // same order. Adding a column means adding it to both lists and adding a matching
                // named parameter below.
                string g_str_SQL = " " +
                    " INSERT INTO COM_EntradasMercanciaCabecera (numeroDocumento,descripcion,idDelegacion,idEmpresa,fecha,fechaAlbaran,guid,fechaBorrado,estado,idProveedor,idMoneda,idImpuestoCabecera,descuentoProntoPago,descuentoFinalFactura,idEmpleado,referencia,idPredefinidoCabecera_EntradaMercancia,idClaveAnalitica,recargo,observaciones,total,total_baseImponible,total_bruto,total_descuentoFinalFactura,total_descuentoProntoPago,total_impuesto,total_recargo ) " +
                    " OUTPUT INSERTED.id VALUES " +
                    " ( @numeroDocumento,@descripcion,@idDelegacion,@idEmpresa,@fecha,@fechaAlbaran,@guid,@fechaBorrado,@estado,@idProveedor,@idMoneda,@idImpuestoCabecera,@descuentoProntoPago,@descuentoFinalFactura,@idEmpleado,@referencia,@idPredefinidoCabecera_EntradaMercancia,@idClaveAnalitica,@recargo,@observaciones,@total,@total_baseImponible,@total_bruto,@total_descuentoFinalFactura,@total_descuentoProntoPago,@total_impuesto,@total_recargo ) ";

                // Parameters are bound by name, so their order in this array does not matter.
                // Nullable members get DBNull.Value when they are null, because ADO.NET treats a
                // parameter whose Value is null as not supplied and the command fails. Members
                // passed directly are sent as they are.
                object[] g_obj_Paramatros = new Object[] {
                        new SqlParameter("@numeroDocumento", _mdl_COM_EntradasMercanciaCabecera.numeroDocumento) ,
                        new SqlParameter("@descripcion", _mdl_COM_EntradasMercanciaCabecera.descripcion) ,
                        new SqlParameter("@idDelegacion", _mdl_COM_EntradasMercanciaCabecera.idDelegacion) ,
                        new SqlParameter("@idEmpresa", _mdl_COM_EntradasMercanciaCabecera.idEmpresa) ,
                        new SqlParameter("@fecha", _mdl_COM_EntradasMercanciaCabecera.fecha) ,
                        new SqlParameter("@fechaAlbaran", _mdl_COM_EntradasMercanciaCabecera.fechaAlbaran) ,
                        (_mdl_COM_EntradasMercanciaCabecera.guid != null ? new SqlParameter("@guid", _mdl_COM_EntradasMercanciaCabecera.guid) : new SqlParameter("@guid", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_COM_EntradasMercanciaCabecera.fechaBorrado ) : new SqlParameter("@fechaBorrado", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.estado != null ? new SqlParameter("@estado", _mdl_COM_EntradasMercanciaCabecera.estado) : new SqlParameter("@estado", DBNull.Value ) ),
                        new SqlParameter("@idProveedor", _mdl_COM_EntradasMercanciaCabecera.idProveedor) ,
                        new SqlParameter("@idMoneda", _mdl_COM_EntradasMercanciaCabecera.idMoneda) ,
                        new SqlParameter("@idImpuestoCabecera", _mdl_COM_EntradasMercanciaCabecera.idImpuestoCabecera) ,
                        (_mdl_COM_EntradasMercanciaCabecera.descuentoProntoPago != null ? new SqlParameter("@descuentoProntoPago", _mdl_COM_EntradasMercanciaCabecera.descuentoProntoPago ) : new SqlParameter("@descuentoProntoPago", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.descuentoFinalFactura != null ? new SqlParameter("@descuentoFinalFactura", _mdl_COM_EntradasMercanciaCabecera.descuentoFinalFactura ) : new SqlParameter("@descuentoFinalFactura", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.idEmpleado != null ? new SqlParameter("@idEmpleado", _mdl_COM_EntradasMercanciaCabecera.idEmpleado ) : new SqlParameter("@idEmpleado", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.referencia != null ? new SqlParameter("@referencia", _mdl_COM_EntradasMercanciaCabecera.referencia) : new SqlParameter("@referencia", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia != null ? new SqlParameter("@idPredefinidoCabecera_EntradaMercancia", _mdl_COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia ) : new SqlParameter("@idPredefinidoCabecera_EntradaMercancia", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", _mdl_COM_EntradasMercanciaCabecera.idClaveAnalitica ) : new SqlParameter("@idClaveAnalitica", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.recargo != null ? new SqlParameter("@recargo", _mdl_COM_EntradasMercanciaCabecera.recargo ) : new SqlParameter("@recargo", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.observaciones != null ? new SqlParameter("@observaciones", _mdl_COM_EntradasMercanciaCabecera.observaciones) : new SqlParameter("@observaciones", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total != null ? new SqlParameter("@total", _mdl_COM_EntradasMercanciaCabecera.total ) : new SqlParameter("@total", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total_baseImponible != null ? new SqlParameter("@total_baseImponible", _mdl_COM_EntradasMercanciaCabecera.total_baseImponible ) : new SqlParameter("@total_baseImponible", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total_bruto != null ? new SqlParameter("@total_bruto", _mdl_COM_EntradasMercanciaCabecera.total_bruto ) : new SqlParameter("@total_bruto", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total_descuentoFinalFactura != null ? new SqlParameter("@total_descuentoFinalFactura", _mdl_COM_EntradasMercanciaCabecera.total_descuentoFinalFactura ) : new SqlParameter("@total_descuentoFinalFactura", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total_descuentoProntoPago != null ? new SqlParameter("@total_descuentoProntoPago", _mdl_COM_EntradasMercanciaCabecera.total_descuentoProntoPago ) : new SqlParameter("@total_descuentoProntoPago", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total_impuesto != null ? new SqlParameter("@total_impuesto", _mdl_COM_EntradasMercanciaCabecera.total_impuesto ) : new SqlParameter("@total_impuesto", DBNull.Value ) ),
                        (_mdl_COM_EntradasMercanciaCabecera.total_recargo != null ? new SqlParameter("@total_recargo", _mdl_COM_EntradasMercanciaCabecera.total_recargo ) : new SqlParameter("@total_recargo", DBNull.Value ) ),
                };

                // OUTPUT INSERTED.id returns the new row's id as a one-row result, read here as
                // long. Single throws if the query yields no row or more than one, and that
                // exception is wrapped by the catch below.
                g_mdl_Retorno.Id = g_db.Database.SqlQuery<long>(g_str_SQL, g_obj_Paramatros).Single();

            }
            catch (Control_Errores)
            {
                // Errors that are already Control_Errores are rethrown unchanged so they are not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's location string and passed on
                // to the caller.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Insertar", true);
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed and the context
                // released either way.
                g_db.Database.Connection.Close();
                g_db.Dispose();
            }

            return g_mdl_Retorno;
        }


        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            //CONTEXTO BD
            Selsaro_Entities g_db = null;
            INTERNO_ValorDevuelto_Modelo g_mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_Retorno.TodoCorrecto = true;
            // Marks the result as a delete so callers can tell which action produced it.
            g_mdl_Retorno.TipoAccion = Enumerados.G_ENUM_TIPOACCION.BORRAR;

            try
            {
                g_db = new Selsaro_Entities();

                //PARA MAXIMO RENDIMIENTO
                g_db.Configuration.LazyLoadingEnabled = false;

                // The loaded header is needed later for its fecha and idDelegacion, which go to
                // the unlinking call, and as the old value in the trace record.
                COM_EntradasMercanciaCabecera g_mdl_aux = Obtener_Modelo_Por_Id(_lng_id);

                if (g_mdl_aux != null)
                {
                    // Rellenamos lista auxiliar con el id de la cabecera a borrar
                    List<long> g_lst_ids_aBorrar = new List<long>();
                    // The lookup below takes a list, so the single id is wrapped in one. For id 42
                    // the list is [42].
                    g_lst_ids_aBorrar.Add(_lng_id);

                    // Obtenemos los identificadores de los pedidos de compra que tienen entradas de mercancia asociadas a la cabecera 
                    // a borrar con su línea enlazada (pedidocompralineaid)
                    COM_EntradasMercanciaLineas_Datos g_dat = new COM_EntradasMercanciaLineas_Datos();
                    List<long> g_lst_IdsPedidosCompra = new List<long>();
                    // Collected before the header is marked deleted and its delivery links are
                    // removed, so the recalculation receives the purchase orders that were linked
                    // when the delete began.
                    g_lst_IdsPedidosCompra = g_dat.Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaCabecera(g_lst_ids_aBorrar);

                    // Borramos lógicamente la cabecera por el identificador recibido
                    string g_str_sql_Borrar = " UPDATE COM_EntradasMercanciaCabecera SET fechaBorrado=@fechaBorrado  WHERE id=@id";

                    // The deletion time is taken from the server running this code, not from the
                    // database clock.
                    object[] g_obj_Paramatros = new Object[]{
                                new SqlParameter("@fechaBorrado", DateTime.Now ) ,
                                new SqlParameter("@id", _lng_id )
                    };

                    // The row is kept and only fechaBorrado is set, so reads that filter on that
                    // column treat it as deleted.
                    g_db.Database.ExecuteSqlCommand(g_str_sql_Borrar, g_obj_Paramatros);

                    // Quitamos la entrada de mercancía de pedidocompralineaentrega según el identificador de la cabecera
                    g_dat.Quitar_Por_IdEntreadaMercanaciasCabecera(_lng_id, g_mdl_aux.fecha, g_mdl_aux.idDelegacion);

                    // Only the purchase orders gathered earlier are recalculated; both optional
                    // arguments are passed as null.
                    INTERNO_ValorDevuelto_Modelo g_mdl_Recalculo = Funciones_Compras.Recalcular_Situacion_PedidosCompra(g_lst_IdsPedidosCompra, null, null);


                    if (g_mdl_Recalculo.TodoCorrecto == false)
                    {
                        g_mdl_Retorno = g_mdl_Recalculo;
                    }

                    // The trace entry is written whether or not the recalculation succeeded, with
                    // null as the new value and the header as it was before the delete as the old
                    // value. It uses this method's context.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaCabecera), null, g_mdl_aux, Enumerados.G_ENUM_TIPOACCION.BORRAR, g_db);
                }



                // Set after any replacement above, so the returned result always carries the
                // requested id, even when the recalculation result was swapped in.
                g_mdl_Retorno.Id = _lng_id;

            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Borrar", true);
            }
            finally
            {
                g_db.Database.Connection.Close();
                g_db.Dispose();
            }

            return g_mdl_Retorno;
        }

        /// <summary>
        /// This overload and the next one return null without acting, so callers must check for
        /// null before reading the result.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar){return null;}
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj) { return null; }

        private List<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = null;
        private List<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO = null;
        private INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3 = null;

        /// <summary>
        /// Static, so it is initialized before the instance field below. That gives the flag array
        /// ten slots, one per worker.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 10;
        /// <summary>
        /// Declared dynamic, so member access on it is checked only at run time.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;

        /********************************************* Obtener PROCESOS LISTADO - 1 HILO ******************/
        private List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = null;
        /// <summary>
        /// Sizes the flag array on the next line to a single slot.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_PROCESOS_LISTADO = 1;
        private bool[] g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO = new bool[g_int_TotalHilos_Obtener_PROCESOS_LISTADO];


        /// <summary>
        /// Starts as null in every new instance.
        /// </summary>
        private COM_EntradasMercanciaCabecera g_mdl_COM_EntradasMercanciaCabecera = null;
    }
}
