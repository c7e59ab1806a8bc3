/*
 * Reads one goods-receipt header by id with a parameterised SQL query that skips rows whose
 * fechaBorrado is set, and stores the result in the class field g_dnm_Modelo_Obtener. When a row
 * is found, it starts one background thread per non-null related key, plus three threads that
 * always run, and marks each absent key's slot in g_bol_Hilos_Terminados_Obtener as already done.
 * It then polls that flag array every 10 ms until every entry is true, and rethrows any error
 * stored in g_err_Obtener_Lineas. Errors reach the caller as Control_Errores, and the context is
 * closed and disposed on every path.
 */
using System;
using System.Linq;
using BrireRio;
using System.Data.Entity;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.General;
using System.Transactions;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns null when no undeleted row has this id; otherwise returns the same object that
        /// is held in g_dnm_Modelo_Obtener.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            

            Selsaro_Entities en_Selsaro_Entities_Aux = null;
            try
            {
                en_Selsaro_Entities_Aux = new Selsaro_Entities();
                
                // With lazy loading off, navigation properties are not loaded from the database
                // when accessed through this context.
                en_Selsaro_Entities_Aux.Configuration.LazyLoadingEnabled = false;


                // Each column alias equals a property name of
                // INTERNO_COM_EntradasMercanciaCabecera_Modelo, because Database.SqlQuery maps
                // columns to properties by name. The id is bound as @id rather than concatenated
                // into the SQL. For example, id 42 with fechaBorrado set yields no row.
                String g_cla_SQL = " SELECT id=COM_EntradasMercanciaCabecera.id,numeroDocumento=COM_EntradasMercanciaCabecera.numeroDocumento,descripcion=COM_EntradasMercanciaCabecera.descripcion,fecha=COM_EntradasMercanciaCabecera.fecha,fechaAlbaran=COM_EntradasMercanciaCabecera.fechaAlbaran,guid=COM_EntradasMercanciaCabecera.guid,fechaBorrado=COM_EntradasMercanciaCabecera.fechaBorrado,estado=COM_EntradasMercanciaCabecera.estado,descuentoProntoPago=COM_EntradasMercanciaCabecera.descuentoProntoPago,descuentoFinalFactura=COM_EntradasMercanciaCabecera.descuentoFinalFactura,referencia=COM_EntradasMercanciaCabecera.referencia,recargo=COM_EntradasMercanciaCabecera.recargo,observaciones=COM_EntradasMercanciaCabecera.observaciones,total=COM_EntradasMercanciaCabecera.total,total_baseImponible=COM_EntradasMercanciaCabecera.total_baseImponible,total_bruto=COM_EntradasMercanciaCabecera.total_bruto,total_descuentoFinalFactura=COM_EntradasMercanciaCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_EntradasMercanciaCabecera.total_descuentoProntoPago,total_impuesto=COM_EntradasMercanciaCabecera.total_impuesto,total_recargo=COM_EntradasMercanciaCabecera.total_recargo,idDelegacion=COM_EntradasMercanciaCabecera.idDelegacion,idEmpresa=COM_EntradasMercanciaCabecera.idEmpresa,idProveedor=COM_EntradasMercanciaCabecera.idProveedor,idMoneda=COM_EntradasMercanciaCabecera.idMoneda,idImpuestoCabecera=COM_EntradasMercanciaCabecera.idImpuestoCabecera,idEmpleado=COM_EntradasMercanciaCabecera.idEmpleado,idPredefinidoCabecera_EntradaMercancia=COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia,idClaveAnalitica=COM_EntradasMercanciaCabecera.idClaveAnalitica FROM COM_EntradasMercanciaCabecera WHERE  COM_EntradasMercanciaCabecera.fechaBorrado IS null AND COM_EntradasMercanciaCabecera.id=@id ";

                var obj_Parametros = new object[]  
                {
                    new SqlParameter("@id", _lng_id)                        
                };

                // FirstOrDefault gives null when nothing matches, and in that case every thread
                // below is skipped.
                g_dnm_Modelo_Obtener = ( INTERNO_COM_EntradasMercanciaCabecera_Modelo)en_Selsaro_Entities_Aux.Database.SqlQuery<INTERNO_COM_EntradasMercanciaCabecera_Modelo>(g_cla_SQL, obj_Parametros).FirstOrDefault();

                

                if (g_dnm_Modelo_Obtener!=null )
                {
                    // Every slot is reset to false so that true values left by an earlier call
                    // cannot end the wait loop before this call's work is done.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }


                    // Inicializar todos los objetos




                    if (g_dnm_Modelo_Obtener.idDelegacion != null)
                    {
                        System.Threading.ThreadStart dlgt_1_0 = new System.Threading.ThreadStart(Obtener_Delegacion_Modelo_Obtener);
                        System.Threading.Thread tr_1_0 = new System.Threading.Thread(dlgt_1_0);
                        tr_1_0.Start();
                    }
                    else
                    {
                        // No Delegacion lookup is started, so slot 0 is marked done here. Slots 0
                        // to 6 follow the seven optional keys in the order they are tested.
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }
                    if (g_dnm_Modelo_Obtener.idProveedor != null)
                    {
                        System.Threading.ThreadStart dlgt_1_1 = new System.Threading.ThreadStart(Obtener_Proveedor_Modelo_Obtener);
                        System.Threading.Thread tr_1_1 = new System.Threading.Thread(dlgt_1_1);
                        tr_1_1.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }
                    if (g_dnm_Modelo_Obtener.idMoneda != null)
                    {
                        System.Threading.ThreadStart dlgt_1_2 = new System.Threading.ThreadStart(Obtener_Moneda_Modelo_Obtener);
                        System.Threading.Thread tr_1_2 = new System.Threading.Thread(dlgt_1_2);
                        tr_1_2.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }
                    if (g_dnm_Modelo_Obtener.idImpuestoCabecera != null)
                    {
                        System.Threading.ThreadStart dlgt_1_3 = new System.Threading.ThreadStart(Obtener_ImpuestoCabecera_Modelo_Obtener);
                        System.Threading.Thread tr_1_3 = new System.Threading.Thread(dlgt_1_3);
                        tr_1_3.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }
                    if (g_dnm_Modelo_Obtener.idEmpleado != null)
                    {
                        System.Threading.ThreadStart dlgt_1_4 = new System.Threading.ThreadStart(Obtener_Empleado_Modelo_Obtener);
                        System.Threading.Thread tr_1_4 = new System.Threading.Thread(dlgt_1_4);
                        tr_1_4.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[4] = true;
                    }
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_EntradaMercancia != null)
                    {
                        System.Threading.ThreadStart dlgt_1_5 = new System.Threading.ThreadStart(Obtener_PredefinidoCabecera_Modelo_Obtener);
                        System.Threading.Thread tr_1_5 = new System.Threading.Thread(dlgt_1_5);
                        tr_1_5.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[5] = true;
                    }
                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        System.Threading.ThreadStart dlgt_1_6 = new System.Threading.ThreadStart(Obtener_ClaveAnalitica_Modelo_Obtener);
                        System.Threading.Thread tr_1_6 = new System.Threading.Thread(dlgt_1_6);
                        tr_1_6.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[6] = true;
                    }
                    // The error is cleared before the lines thread starts, so an error kept from a
                    // previous call is not rethrown by the check after the wait.
                    g_err_Obtener_Lineas = null;
                    // Unlike the seven lookups above, the lines, summary and purchase-invoice
                    // threads start whatever the key values are, and this method sets no flag for
                    // them.
                    System.Threading.ThreadStart dlgt_1_7 = new System.Threading.ThreadStart(Obtener_Lineas_Modelo_Obtener);
                    System.Threading.Thread tr_1_7 = new System.Threading.Thread(dlgt_1_7);
                    tr_1_7.Start();

                    System.Threading.ThreadStart dlgt_1_8 = new System.Threading.ThreadStart(Obtener_Resumen_Modelo_Obtener);
                    System.Threading.Thread tr_1_8 = new System.Threading.Thread(dlgt_1_8);
                    tr_1_8.Start();

                    System.Threading.ThreadStart dlgt_1_9 = new System.Threading.ThreadStart(Obtener_FacturaCabeceraCompra_Modelo_Obtener);
                    System.Threading.Thread tr_1_9 = new System.Threading.Thread(dlgt_1_9);
                    tr_1_9.Start();




                    // The loop ends only after a full pass over g_bol_Hilos_Terminados_Obtener
                    // finds no false entry. It does not join the threads; it sleeps 10 ms between
                    // passes.
                    bool bol_PararEsperarFinHilo = false;
                    while (bol_PararEsperarFinHilo == false)
                    {
                        bol_PararEsperarFinHilo = true;
                        foreach (bool bol_Termindo in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (bol_Termindo == false)
                            {
                                bol_PararEsperarFinHilo = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }

                    // A receipt whose lines could not be read is not returned without them.
                    if (g_err_Obtener_Lineas != null)
                    {
                        // The stored exception is thrown into the surrounding try, so the catch
                        // clauses below wrap it or pass it on like any other error.
                        throw g_err_Obtener_Lineas;
                    }
                }



            }
            catch (Control_Errores)
            {
                // An error that is already a Control_Errores is passed on unchanged, so it is not
                // wrapped a second time.
                throw;
            }
            catch (Exception exc_Exception)
            {
                // Any other exception becomes the inner exception of a Control_Errores tagged with
                // this method's location string.
                throw new Control_Errores("", exc_Exception, "COM_EntradasMercanciaCabecera_Datos/Obtener", true);
            }
            finally
            {
                // This runs after success and after failure alike: the connection is closed first,
                // then the context is disposed.
                en_Selsaro_Entities_Aux.Database.Connection.Close();
                en_Selsaro_Entities_Aux.Dispose();
            }

            // When the query matched no row, the value returned is null.
            return g_dnm_Modelo_Obtener;
        }
    }
}
