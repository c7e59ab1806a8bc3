/*
 * Reads one row of COM_PedidosComprasCabecera by id, skipping rows with a deletion date, and then
 * fills in its related data on parallel threads. The row is mapped into a model kept in the shared
 * field g_dnm_Modelo_Obtener, where the parameterless worker methods can reach it. Each worker has
 * a slot in the shared flag array g_bol_Hilos_Terminados_Obtener, and the calling thread polls
 * that array until every slot is true. A failure recorded by the lines worker is raised after the
 * wait, and the database context is closed and disposed on every path out.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Returns null when no row matches; otherwise it returns the model only after all worker
        /// threads have reported completion.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            // Declared outside the try block so that the finally block can close and dispose it.
            Selsaro_Entities g_ent_Entidad = null;

            try
            {
                g_ent_Entidad = new Selsaro_Entities();

                // With lazy loading off, this context never fetches related data implicitly when a
                // navigation property is read.
                g_ent_Entidad.Configuration.LazyLoadingEnabled = false;

                #region SQL
                // The column aliases match the model's property names, which lets
                // Database.SqlQuery map each column by name. Rows whose fechaBorrado is set are
                // excluded, so a soft-deleted id behaves the same as an id that does not exist.
                string g_str_SQL = @" SELECT
                                        id = COM_PedidosComprasCabecera.id,
                                        numeroDocumento = COM_PedidosComprasCabecera.numeroDocumento,
                                        descripcion = COM_PedidosComprasCabecera.descripcion,
                                        fecha = COM_PedidosComprasCabecera.fecha,
                                        estado = COM_PedidosComprasCabecera.estado,
                                        guid = COM_PedidosComprasCabecera.guid,
                                        fechaBorrado = COM_PedidosComprasCabecera.fechaBorrado,
                                        situacion = COM_PedidosComprasCabecera.situacion,
                                        autorizado = COM_PedidosComprasCabecera.autorizado,
                                        descuentoProntoPago = COM_PedidosComprasCabecera.descuentoProntoPago,
                                        descuentoFinalFactura = COM_PedidosComprasCabecera.descuentoFinalFactura,
                                        recargo = COM_PedidosComprasCabecera.recargo,
                                        fechaPrevista = COM_PedidosComprasCabecera.fechaPrevista,
                                        referencia = COM_PedidosComprasCabecera.referencia,
                                        observaciones = COM_PedidosComprasCabecera.observaciones,
                                        total = COM_PedidosComprasCabecera.total,
                                        total_baseImponible = COM_PedidosComprasCabecera.total_baseImponible,
                                        total_bruto = COM_PedidosComprasCabecera.total_bruto,
                                        total_descuentoFinalFactura = COM_PedidosComprasCabecera.total_descuentoFinalFactura,
                                        total_descuentoProntoPago = COM_PedidosComprasCabecera.total_descuentoProntoPago,
                                        total_impuesto = COM_PedidosComprasCabecera.total_impuesto,
                                        total_recargo = COM_PedidosComprasCabecera.total_recargo,
                                        idProveedor = COM_PedidosComprasCabecera.idProveedor,
                                        idMoneda = COM_PedidosComprasCabecera.idMoneda,
                                        idImpuestoCabecera = COM_PedidosComprasCabecera.idImpuestoCabecera,
                                        idDelegacion = COM_PedidosComprasCabecera.idDelegacion,
                                        idEmpresa = COM_PedidosComprasCabecera.idEmpresa,
                                        idEmpleado = COM_PedidosComprasCabecera.idEmpleado,
                                        idPredefinidoCabecera_Pedido = COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido,
                                        idPredefinidoCabecera_Cancelacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion,
                                        idPredefinidoCabecera_Anulacion = COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion,
                                        idClaveAnalitica = COM_PedidosComprasCabecera.idClaveAnalitica
                                      FROM COM_PedidosComprasCabecera
                                       WHERE  COM_PedidosComprasCabecera.fechaBorrado IS null AND COM_PedidosComprasCabecera.id=@id ";
                #endregion
                
                // The id is passed as a SQL parameter rather than concatenated into the query
                // text.
                object[] g_obj_SQLParametros = new object[]{
                    new SqlParameter("@id", _lng_id)
                };
                
                // FirstOrDefault gives null when the query returns no row. The result goes into an
                // instance field rather than a local because the ThreadStart workers take no
                // arguments and can only read instance state.
                g_dnm_Modelo_Obtener = g_ent_Entidad.Database.SqlQuery<INTERNO_COM_PedidosComprasCabecera_Modelo>(g_str_SQL, g_obj_SQLParametros).FirstOrDefault();
                
                // When nothing was found, no threads are started and the method returns null.
                if (g_dnm_Modelo_Obtener != null)
                {

                    // Clears every completion slot before any worker starts. The flags live on the
                    // instance and persist between calls, so a slot left true by an earlier call
                    // would let the wait loop below end before its worker has finished.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    

                    // Each optional reference follows the same pattern: when its id is present, a
                    // worker thread is started, and when it is absent, the matching slot is marked
                    // done at once. For example, a null idDelegacion sets slot 0 to true, so the
                    // wait loop never waits on a thread that was never started.
                    if (g_dnm_Modelo_Obtener.idDelegacion != null)
                    {
                        System.Threading.ThreadStart delegado_1 = new System.Threading.ThreadStart(Obtener_Delegacion_Modelo_Obtener);
                        System.Threading.Thread hilo_1 = new System.Threading.Thread(delegado_1);
                        hilo_1.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }                    

                    // Slot 1 belongs to the supplier reference.
                    if (g_dnm_Modelo_Obtener.idProveedor != null)
                    {
                        System.Threading.ThreadStart delegado_2 = new System.Threading.ThreadStart(Obtener_Proveedor_Modelo_Obtener);
                        System.Threading.Thread hilo_2 = new System.Threading.Thread(delegado_2);
                        hilo_2.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }                    

                    // Slot 2 belongs to the currency reference.
                    if (g_dnm_Modelo_Obtener.idMoneda != null)
                    {
                        System.Threading.ThreadStart delegado_3 = new System.Threading.ThreadStart(Obtener_Moneda_Modelo_Obtener);
                        System.Threading.Thread hilo_3 = new System.Threading.Thread(delegado_3);
                        hilo_3.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }                    

                    // Slot 3 belongs to the header tax reference.
                    if (g_dnm_Modelo_Obtener.idImpuestoCabecera != null)
                    {
                        System.Threading.ThreadStart delegado_4 = new System.Threading.ThreadStart(Obtener_ImpuestoCabecera_Modelo_Obtener);
                        System.Threading.Thread hilo_4 = new System.Threading.Thread(delegado_4);
                        hilo_4.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }                    

                    // Slot 4 belongs to the employee reference.
                    if (g_dnm_Modelo_Obtener.idEmpleado != null)
                    {
                        System.Threading.ThreadStart delegado_5 = new System.Threading.ThreadStart(Obtener_Empleado_Modelo_Obtener);
                        System.Threading.Thread hilo_5 = new System.Threading.Thread(delegado_5);
                        hilo_5.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[4] = true;
                    }                    

                    // Slots 5, 6 and 7 belong to the three predefined-header references, in the
                    // order they are checked here.
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_Pedido != null)
                    {
                        System.Threading.ThreadStart delegado_6 = new System.Threading.ThreadStart(Obtener_PredefinidoCabeceraPedido_Modelo_Obtener);
                        System.Threading.Thread hilo_6 = new System.Threading.Thread(delegado_6);
                        hilo_6.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[5] = true;
                    }                    

                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_Cancelacion != null)
                    {
                        System.Threading.ThreadStart delegado_7 = new System.Threading.ThreadStart(Obtener_PredefinidoCabeceraCancelacion_Modelo_Obtener);
                        System.Threading.Thread hilo_7 = new System.Threading.Thread(delegado_7);
                        hilo_7.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[6] = true;
                    }                    

                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_Anulacion != null)
                    {
                        System.Threading.ThreadStart delegado_8 = new System.Threading.ThreadStart(Obtener_PredefinidoCabeceraAnulacion_Modelo_Obtener);
                        System.Threading.Thread hilo_8 = new System.Threading.Thread(delegado_8);
                        hilo_8.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[7] = true;
                    }                    

                    // Slot 8 belongs to the analytic key reference.
                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        System.Threading.ThreadStart delegado_9 = new System.Threading.ThreadStart(Obtener_ClaveAnalitica_Modelo_Obtener);
                        System.Threading.Thread hilo_9 = new System.Threading.Thread(delegado_9);
                        hilo_9.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[8] = true;
                    }                    
                    
                    // Clears any error left by a previous call on this instance before the lines
                    // worker starts, so a stale failure is not rethrown after this call's wait.
                    g_err_Obtener_Lineas = null;
                    // The lines, attachments and summary workers are started whatever the row
                    // contains, and no slot is set for them here. Their slots can only become true
                    // through those workers, so the wait below depends on each worker marking its
                    // own slot.
                    System.Threading.ThreadStart delegado_10 = new System.Threading.ThreadStart(Obtener_Lineas_Modelo_Obtener);
                    System.Threading.Thread hilo_10 = new System.Threading.Thread(delegado_10);
                    hilo_10.Start();                    
                    
                    System.Threading.ThreadStart delegado_11 = new System.Threading.ThreadStart(Obtener_Anexos_Modelo_Obtener);
                    System.Threading.Thread hilo_11 = new System.Threading.Thread(delegado_11);
                    hilo_11.Start();
					
                    System.Threading.ThreadStart delegado_12 = new System.Threading.ThreadStart(Obtener_Resumen_Modelo_Obtener);
                    System.Threading.Thread hilo_12 = new System.Threading.Thread(delegado_12);
                    hilo_12.Start();
                    

                    // Polls instead of joining threads, because completion is tracked only through
                    // the shared flag array.
                    bool g_bol_TodosHilosTerminados = false;

                    while (!g_bol_TodosHilosTerminados)
                    {
                        // Each pass assumes the work is finished, and the scan switches that back
                        // to false at the first slot that is still false.
                        g_bol_TodosHilosTerminados = true;

                        foreach (var item in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (item == false)
                            {
                                g_bol_TodosHilosTerminados = false;
                                break;
                            }
                        }

                        // Sleeps 10 ms between scans. As a result, the method returns up to about
                        // 10 ms after the last worker sets its slot.
                        System.Threading.Thread.Sleep(10);
                    }

                    // An order whose lines could not be read is not returned without them.
                    if (g_err_Obtener_Lineas != null)
                    {
                        // Thrown inside the try block, so it passes through the same catch clauses
                        // as any other failure before leaving the method.
                        throw g_err_Obtener_Lineas;
                    }
                }               
            }
            catch (Control_Errores)
            {
                // Errors already of type Control_Errores are rethrown unchanged, so they are not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's location string and the
                // original exception as the inner exception.
                throw new Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Obtener", true);
            }
            finally
            {
                // Runs whether the method succeeded, found nothing, or threw, so the connection is
                // released on every path.
                g_ent_Entidad.Database.Connection.Close();
                g_ent_Entidad.Dispose();
            }

            // Returns the shared field, which is null when the query found no matching row.
            return g_dnm_Modelo_Obtener;
        }                     
    }
}
