/*
 * Reads one row of COM_FacturasCabecera by id with a raw SQL query on a Selsaro_Entities context,
 * and returns it as an INTERNO_COM_FacturasCabecera_Modelo held in the instance field
 * g_dnm_Modelo_Obtener. When a row is found, it starts one worker thread per related lookup, but
 * only for lookups whose foreign key is set. The Resumen, Anexos and EntradasMercancias workers
 * are always started. Each lookup owns a slot in the shared g_bol_Hilos_Terminados_Obtener array,
 * and the method polls until every slot is true. Any failure is raised as Control_Errores, and the
 * context is closed and disposed in every case.
 */
using System;
using System.Threading;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using System.Transactions;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;

using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    // TABLA COM_FacturasCabecera
    public partial class COM_FacturasCabecera_Datos:ABS_Datos
    {
        #region OBTENER

        #region ObtenerPorId

        // OBTENER POR Id
        public override dynamic Obtener(Int64 _lng_id)
        {
            // Declared outside the try so the finally block can reach it and close the context
            // whatever happens inside.
            Selsaro_Entities objBBDD = null;

            try
            {
                // TABLA COM_FacturasCabecera

                // INDICAMOS CONEXION A LA BASE DE DATOS
                objBBDD = new Selsaro_Entities();
                // Lazy loading is turned off, so nothing loads on its own through navigation
                // properties. Related data is filled only by the explicit worker threads below.
                objBBDD.Configuration.LazyLoadingEnabled = false;

                // INDICAMOS CONEXION A LA BASE DE DATOS
                objBBDD = new Selsaro_Entities();
                // This assignment replaces the context from the previous step, so the query and
                // the finally block both act on this second instance.
                objBBDD.Configuration.LazyLoadingEnabled = false;

                // INDICAMOS QUERY
                var objQuery = @" SELECT id=COM_FacturasCabecera.id,numeroFactura=COM_FacturasCabecera.numeroFactura,total=COM_FacturasCabecera.total,total_sinRetencion=COM_FacturasCabecera.total_sinRetencion,fecha=COM_FacturasCabecera.fecha,fechaIntroduccion=COM_FacturasCabecera.fechaIntroduccion,estado=COM_FacturasCabecera.estado,descripcion=COM_FacturasCabecera.descripcion,descuentoProntoPago=COM_FacturasCabecera.descuentoProntoPago,total_descuentoFinalFactura=COM_FacturasCabecera.total_descuentoFinalFactura,descuentoFinalFactura=COM_FacturasCabecera.descuentoFinalFactura,total_descuentoProntoPago=COM_FacturasCabecera.total_descuentoProntoPago,observaciones=COM_FacturasCabecera.observaciones,autoliquidacion=COM_FacturasCabecera.autoliquidacion,noDeclararEnInformativas=COM_FacturasCabecera.noDeclararEnInformativas,facturaArrendamiento=COM_FacturasCabecera.facturaArrendamiento,facturaAduana=COM_FacturasCabecera.facturaAduana,bienesInversion=COM_FacturasCabecera.bienesInversion,gasto=COM_FacturasCabecera.gasto,criterioCaja=COM_FacturasCabecera.criterioCaja,total_retencion=COM_FacturasCabecera.total_retencion,total_retencion_Base=COM_FacturasCabecera.total_retencion_Base,numeroFacturaProveedor=COM_FacturasCabecera.numeroFacturaProveedor,total_bruto=COM_FacturasCabecera.total_bruto,total_baseImponible=COM_FacturasCabecera.total_baseImponible,total_impuesto=COM_FacturasCabecera.total_impuesto,total_recargo=COM_FacturasCabecera.total_recargo,idProveedor=COM_FacturasCabecera.idProveedor,idDelegacion=COM_FacturasCabecera.idDelegacion,idFormaPago=COM_FacturasCabecera.idFormaPago,idEmpresa=COM_FacturasCabecera.idEmpresa,idPredefinidoCabecera=COM_FacturasCabecera.idPredefinidoCabecera,idImpuestoCabecera=COM_FacturasCabecera.idImpuestoCabecera,idEmpleado=COM_FacturasCabecera.idEmpleado,idPredefinidoCabecera_Abono=COM_FacturasCabecera.idPredefinidoCabecera_Abono,idExpediente=COM_FacturasCabecera.idExpediente,idContrato=COM_FacturasCabecera.idContrato,idConcepto=COM_FacturasCabecera.idConcepto,idClaveAnalitica=COM_FacturasCabecera.idClaveAnalitica,idRetencionTipo=COM_FacturasCabecera.idRetencionTipo FROM COM_FacturasCabecera WHERE  COM_FacturasCabecera.fechaBorrado IS null AND COM_FacturasCabecera.id=@id ";
                // The id goes in as a SQL parameter rather than being pasted into the text. Each
                // column alias matches a property name on INTERNO_COM_FacturasCabecera_Modelo,
                // because Database.SqlQuery maps columns to properties by name. The fechaBorrado
                // IS null filter makes a row with a deletion date count as missing, so
                // FirstOrDefault gives null.
                var objParametros = new object[] 
                {                                               
                    new SqlParameter("@id", _lng_id)
                };

                // OBTENEMOS REGISTROS
                g_dnm_Modelo_Obtener = objBBDD.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Modelo>(objQuery, objParametros).FirstOrDefault();

                // SI EXISTE RESULTADO
                if (g_dnm_Modelo_Obtener != null)
                {
                    // INICIALIZAMOS HILOS
                    // RESETEAMOS TODOS LOS HILOS
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        // The flags are instance fields kept between calls. Without this reset,
                        // slots left true by an earlier call could end the wait below before the
                        // new workers finish.
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    #region OBTENER TODOS LOS DATOS RELACIONADOS DE LA  FACTURA

                    // Datos de Delegacion
                    if (g_dnm_Modelo_Obtener.idDelegacion != null)
                    {
                        // ThreadStart takes no arguments, so each worker has no parameter to
                        // receive the header. Anything it uses comes from instance state such as
                        // g_dnm_Modelo_Obtener. The thread is neither joined nor kept; completion
                        // is seen only through its flag slot.
                        ThreadStart o_objEntityFramework_Delegacion = new ThreadStart(Obtener_Delegacion_Modelo_Obtener);                       
                        Thread objHilo_Delegacion = new Thread(o_objEntityFramework_Delegacion);
                        objHilo_Delegacion.Start();
                    }
                    else
                    {
                       // No Delegacion worker runs when idDelegacion is null, so its slot 0 is
                       // marked done here. Otherwise the wait loop would never see it become true.
                       // The other branches follow the same map: 1 Proveedor, 2 ImpuestoCabecera,
                       // 3 Empleado, 4 FormaPago, 5 PredefinidoCabecera, 6
                       // PredefinidoCabecera_Abono, 7 ClaveAnalitica, 8 Expediente, 9 Contrato, 10
                       // Concepto and 14 RetencionTipo.
                       g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    // Datos de Proveedor
                    if (g_dnm_Modelo_Obtener.idProveedor != null)
                    {
                        ThreadStart o_objEntityFramework_Proveedor = new ThreadStart(Obtener_Proveedor_Modelo_Obtener);
                        Thread objHilo_Proveedor = new Thread(o_objEntityFramework_Proveedor);
                        objHilo_Proveedor.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }


                    // ImpuestoCabecera
                    if (g_dnm_Modelo_Obtener.idImpuestoCabecera != null)
                    {
                        ThreadStart o_objEntityFramework_ImpuestoCabecera = new ThreadStart(Obtener_ImpuestoCabecera_Modelo_Obtener);
                        Thread objHilo_ImpuestoCabecera = new Thread(o_objEntityFramework_ImpuestoCabecera);
                        objHilo_ImpuestoCabecera.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }


                    // Datos de Empleado
                    if (g_dnm_Modelo_Obtener.idEmpleado != null)
                    {
                        ThreadStart o_objEntityFramework_Empleado = new ThreadStart(Obtener_Empleado_Modelo_Obtener);
                        Thread objHilo_Empleado = new Thread(o_objEntityFramework_Empleado);
                        objHilo_Empleado.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }


                    // Datos de FormaPago
                    if (g_dnm_Modelo_Obtener.idFormaPago != null)
                    {
                        ThreadStart o_objEntityFramework_FormaPago = new ThreadStart(Obtener_FormaPago_Modelo_Obtener);
                        Thread objHilo_FormaPago = new Thread(o_objEntityFramework_FormaPago);
                        objHilo_FormaPago.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[4] = true;
                    }


                    // PredefinidoCabecera
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera != null)
                    {
                        ThreadStart o_objEntityFramework_PredefinidoCabecera = new ThreadStart(Obtener_PredefinidoCabecera_Modelo_Obtener);
                        Thread objHilo_PredefinidoCabecera = new Thread(o_objEntityFramework_PredefinidoCabecera);
                        objHilo_PredefinidoCabecera.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[5] = true;
                    }


                    // PredefinidoCabecera_Abono
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_Abono != null)
                    {
                        ThreadStart o_objEntityFramework_PredefinidoCabeceraAbono = new ThreadStart(Obtener_PredefinidoCabeceraAbono_Modelo_Obtener);
                        Thread objHilo_PredefinidoCabeceraAbono = new Thread(o_objEntityFramework_PredefinidoCabeceraAbono);
                        objHilo_PredefinidoCabeceraAbono.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[6] = true;
                    }


                    // ClaveAnalitica
                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        ThreadStart o_objEntityFramework_ClaveAnalitica = new ThreadStart(Obtener_ClaveAnalitica_Modelo_Obtener);
                        Thread objHilo_ClaveAnalitica = new Thread(o_objEntityFramework_ClaveAnalitica);
                        objHilo_ClaveAnalitica.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[7] = true;
                    }


                    // Expediente
                    if (g_dnm_Modelo_Obtener.idExpediente != null)
                    {
                        ThreadStart o_objEntityFramework_Expediente = new ThreadStart(Obtener_Expediente_Modelo_Obtener);
                        Thread objHilo_Expediente = new Thread(o_objEntityFramework_Expediente);
                        objHilo_Expediente.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[8] = true;
                    }


                    // Contrato
                    if (g_dnm_Modelo_Obtener.idContrato != null)
                    {
                        ThreadStart o_objEntityFramework_Contrato = new ThreadStart(Obtener_Contrato_Modelo_Obtener);
                        Thread objHilo_Contrato = new Thread(o_objEntityFramework_Contrato);
                        objHilo_Contrato.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[9] = true;
                    }


                    // Concepto
                    if (g_dnm_Modelo_Obtener.idConcepto != null)
                    {
                        ThreadStart o_objEntityFramework_Concepto = new ThreadStart(Obtener_Concepto_Modelo_Obtener);
                        Thread objHilo_Concepto = new Thread(o_objEntityFramework_Concepto);
                        objHilo_Concepto.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[10] = true;
                    }


                    // FacturaCabeceraResumen
                    ThreadStart o_objEntityFramework_FacturaCabeceraResumen = new ThreadStart(Obtener_FacturaCabeceraResumen_Modelo_Obtener);
                    // This worker starts no matter what the header holds, and so do the Anexos and
                    // EntradasMercancias workers below. Nothing in this method sets slots 11 to
                    // 13, so the wait loop can only end once those slots are set by another path.
                    Thread objHilo_FacturaCabeceraResumen = new Thread(o_objEntityFramework_FacturaCabeceraResumen);
                    objHilo_FacturaCabeceraResumen.Start();



                    // FacturaCabeceraAnexos
                    ThreadStart o_objEntityFramework_FacturaCabeceraAnexos = new ThreadStart(Obtener_FacturaCabeceraAnexos_Modelo_Obtener);
                    // Same pattern as the Resumen worker: it runs for every header found, with no
                    // foreign key check.
                    Thread objHilo_FacturaCabeceraAnexos = new Thread(o_objEntityFramework_FacturaCabeceraAnexos);
                    objHilo_FacturaCabeceraAnexos.Start();

                    // EntradaMercancias
                    ThreadStart objEntityFramework_EM = new ThreadStart(Obtener_EntradasMercancias_Modelo_Obtener);
                    // The last of the three unconditional workers. After this point up to fifteen
                    // threads may be running against the same header at once.
                    Thread objHilo_EntradasMercancias = new Thread(objEntityFramework_EM);
                    objHilo_EntradasMercancias.Start();

                    // RETENCION TIPO
                    if (g_dnm_Modelo_Obtener.idRetencionTipo != null)
                    {
                        // TABLA TABLA_RetencionTipo
                        ThreadStart o_objEntityFramework_RetencionTipo = new ThreadStart(Obtener_RetencionTipo_Modelo_Obtener);
                        // RetencionTipo uses slot 14, not the next index in order, which leaves
                        // slots 11 to 13 for the three unconditional workers above.
                        Thread objHilo_RetencionTipo = new Thread(o_objEntityFramework_RetencionTipo);
                        objHilo_RetencionTipo.Start();
                    }
                    else
                    {
                        // Marks RetencionTipo as done when idRetencionTipo is null, so the wait
                        // does not hang on slot 14.
                        g_bol_Hilos_Terminados_Obtener[14] = true;
                    }

                    #endregion


                    #region "CONTROL TERMINADO HILOS"

                    // A polling wait replaces Thread.Join, because the thread objects were not
                    // kept. The result is returned only after every slot reports done.
                    Boolean o_bol_terminados = false;

                    // The loop has no timeout. If any slot in the array never becomes true, the
                    // call blocks forever.
                    while (o_bol_terminados == false)
                    {
                        // The flag is assumed true for this pass and cleared by the first
                        // unfinished slot found. For example, with slots 0 to 10 and 14 done and
                        // slot 12 still false, the scan stops at 12 and the loop sleeps and tries
                        // again.
                        o_bol_terminados = true;
                        // The scan covers the whole array, not just the first
                        // g_int_TotalHilos_Obtener entries that were reset above. If the array is
                        // longer than that count, an extra slot must already be true for the wait
                        // to end.
                        foreach (Boolean b_terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (b_terminado == false)
                            {
                                o_bol_terminados = false;
                                // Leaves the scan at the first false slot, since one unfinished
                                // worker is enough to keep waiting.
                                break;
                            }
                        }

                        // SLEEP THREAD
                        System.Threading.Thread.Sleep(10);
                    }

                    #endregion


                } // IF EXISTE RESULTADOS
            }
            catch (Control_Errores)
            {
                // An error already wrapped as Control_Errores, for example one raised further
                // down, is passed up unchanged so it is not wrapped a second time. A bare throw
                // keeps its stack trace.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped with the inner exception and the location string
                // COM_FacturasCabecera_Datos/Obtener, so callers only ever see Control_Errores.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener", true);
            }
            finally
            {
                // CERRAR CONEXION
                objBBDD.Database.Connection.Close();
                // The finally block runs after success, after the wait loop, and after either
                // catch. The connection is closed first and then the context is disposed.
                objBBDD.Dispose();
            }

            // Returns the instance field, not a local variable. The value is null when no
            // undeleted row matched the id, and when it is not null, all lookup slots have been
            // reported done first.
            return g_dnm_Modelo_Obtener; // OBJETO MODELO
        }
        #endregion   
        #endregion  
    }
}
