/*
 * Reads invoice data: the status of one invoice, and a fuller auxiliary model with its related
 * records attached. Obtener_Auxiliar reads the header row, with due date, payment and refund
 * totals, by raw SQL into the field g_mdl_INTERNO_COM_FacturasCabecera_Modelo. It then sets the
 * fiscal year and starts one thread per related lookup. Each lookup reads ids from that field,
 * fills one of its properties, and in its finally marks its own slot in
 * g_bol_Hilos_Terminados_Obtener_Auxiliar, while the caller polls those slots until all are true.
 * Several lookups call non-public methods in DLLs loaded by reflection, and lookup errors are
 * swallowed, so a failed relation leaves its property unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Data.Entity;
using System.Data.SqlClient;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Windows.Forms;
using Selsaro_General;
using System.Reflection;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        #region OBTENER

        /// <summary>
        /// Thread body that attaches the retention type to g_dnm_Modelo_Obtener, using its
        /// idRetencionTipo. It reports completion in slot 14 of g_bol_Hilos_Terminados_Obtener,
        /// which is a different flag array from the auxiliary one used further down.
        /// </summary>
        private void Obtener_RetencionTipo_Modelo_Obtener()
        {
            // Only Control_Errores is swallowed. Any other exception still runs the finally, so
            // the flag is set, and then leaves the thread.
            try
            {
                g_dnm_Modelo_Obtener.GEN_RetencionesTipos = Selsaro_General.Datos_Generales.GEN_RetencionesTipos_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idRetencionTipo);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                // Set in finally so that a failed lookup still counts as finished for whoever
                // waits on this array.
                g_bol_Hilos_Terminados_Obtener[14] = true;
            }
        }

        #endregion OBTENER

        /// <summary>
        /// This data class does not support lookup by field. Any caller that reaches it through
        /// ABS_Datos gets NotSupportedException.
        /// </summary>
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw new NotSupportedException();
        }

        #region ESTADO
        /// <summary>
        /// Returns the estado column of one invoice that is not soft-deleted. When no row matches,
        /// because the id is unknown or fechaBorrado is set, FirstOrDefault yields null, which
        /// replaces the initial empty string, so the caller gets null rather than "".
        /// </summary>
        public string Obtener_Estado(long _lng_id)
        {
            Selsaro_Entities cnn = null;

            string str_Estado = "";
            
            try
            {
                cnn = new BrireRio.Selsaro_Entities();
                cnn.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " SELECT COM_FacturasCabecera.estado FROM COM_FacturasCabecera WHERE  COM_FacturasCabecera.fechaBorrado IS null AND COM_FacturasCabecera.id=@id ";

                // The id goes in as a SQL parameter rather than being concatenated into the query
                // text.
                object[] parametros = { new SqlParameter("@id", _lng_id) };

                // SqlQuery<string> maps the single selected column straight to string.
                str_Estado = cnn.Database.SqlQuery<string>(str_SQL, parametros).FirstOrDefault<string>();

            }
            catch (Control_Errores ex)
            {
                // A Control_Errores is rethrown unchanged so it is not wrapped a second time. Any
                // other exception is wrapped with this method's path.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_Estado", true);
            }
            finally
            {
                // The connection is closed and the context disposed on every path, including after
                // a rethrow.
                cnn.Database.Connection.Close();
                cnn.Dispose();
            }

            return str_Estado;
        }
        #endregion

        #region AUXILIAR

        /// <summary>
        /// Builds the full auxiliary model for one invoice, or returns null when no undeleted
        /// invoice has that id. The header is read synchronously, then Agregar_Ejercicios_Auxiliar
        /// runs, then the related lookups run on threads. The method returns only after every
        /// completion flag is true, so all properties that were going to be filled are filled by
        /// then. The model lives in a field rather than a local, because the thread methods take no
        /// arguments and read the ids from it.
        /// </summary>
        public INTERNO_COM_FacturasCabecera_Modelo Obtener_Auxiliar(long _lng_id)
        {
            Selsaro_Entities cnn = null;
            
            try
            {
                cnn = new BrireRio.Selsaro_Entities();
                cnn.Configuration.LazyLoadingEnabled = false;

                // Each invoice row repeats once per due date, payment and refund joined under it,
                // so the due date and payment totals are summed per invoice in subqueries, where
                // each is counted once. Example: one due date of 100 with two payments gives
                // Importe_Vencimientos = 100. Any column added to the SELECT must also go in the
                // GROUP BY.
                string str_Sql = " SELECT id=COM_FacturasCabecera.id,numeroFactura=COM_FacturasCabecera.numeroFactura,total=COM_FacturasCabecera.total,total_sinRetencion=COM_FacturasCabecera.total_sinRetencion,fecha=COM_FacturasCabecera.fecha,fechaIntroduccion=COM_FacturasCabecera.fechaIntroduccion,estado=COM_FacturasCabecera.estado,descripcion=COM_FacturasCabecera.descripcion,descuentoProntoPago=COM_FacturasCabecera.descuentoProntoPago,total_descuentoFinalFactura=COM_FacturasCabecera.total_descuentoFinalFactura,descuentoFinalFactura=COM_FacturasCabecera.descuentoFinalFactura,total_descuentoProntoPago=COM_FacturasCabecera.total_descuentoProntoPago,autoliquidacion=COM_FacturasCabecera.autoliquidacion,noDeclararEnInformativas=COM_FacturasCabecera.noDeclararEnInformativas,facturaArrendamiento=COM_FacturasCabecera.facturaArrendamiento,facturaAduana=COM_FacturasCabecera.facturaAduana,bienesInversion=COM_FacturasCabecera.bienesInversion,gasto=COM_FacturasCabecera.gasto,criterioCaja=COM_FacturasCabecera.criterioCaja,total_retencion=COM_FacturasCabecera.total_retencion,total_retencion_Base=COM_FacturasCabecera.total_retencion_Base,numeroFacturaProveedor=COM_FacturasCabecera.numeroFacturaProveedor,total_bruto=COM_FacturasCabecera.total_bruto,total_baseImponible=COM_FacturasCabecera.total_baseImponible,total_impuesto=COM_FacturasCabecera.total_impuesto,total_recargo=COM_FacturasCabecera.total_recargo,Importe_Vencimientos=ISNULL((SELECT SUM(V.importe) FROM COM_Vencimientos AS V WHERE V.idFacturaCabecera = COM_FacturasCabecera.id AND V.fechaBorrado IS null),convert(decimal,0)),Importe_Pagos=ISNULL((SELECT SUM(P.importe) FROM COM_Pagos AS P INNER JOIN COM_Vencimientos AS V ON V.id = P.idVencimiento AND V.fechaBorrado IS null WHERE V.idFacturaCabecera = COM_FacturasCabecera.id AND P.fechaBorrado IS null),convert(decimal,0)),Importe_Devoluciones=SUM(CASE WHEN (NOT COM_DevolucionesPagos.importe IS NULL) THEN COM_DevolucionesPagos.importe ELSE convert(decimal,0)END),idProveedor=COM_FacturasCabecera.idProveedor,idDelegacion=COM_FacturasCabecera.idDelegacion,idFormaPago=COM_FacturasCabecera.idFormaPago,idEmpresa=COM_FacturasCabecera.idEmpresa,idPredefinidoCabecera=COM_FacturasCabecera.idPredefinidoCabecera,idImpuestoCabecera=COM_FacturasCabecera.idImpuestoCabecera,idEmpleado=COM_FacturasCabecera.idEmpleado,idPredefinidoCabecera_Abono=COM_FacturasCabecera.idPredefinidoCabecera_Abono,idExpediente=COM_FacturasCabecera.idExpediente,idContrato=COM_FacturasCabecera.idContrato,idConcepto=COM_FacturasCabecera.idConcepto,idClaveAnalitica=COM_FacturasCabecera.idClaveAnalitica,idRetencionTipo=COM_FacturasCabecera.idRetencionTipo FROM COM_FacturasCabecera LEFT JOIN COM_Vencimientos ON COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_Vencimientos.fechaBorrado IS null  LEFT JOIN COM_Pagos ON COM_Vencimientos.id = COM_Pagos.idVencimiento and COM_Pagos.fechaBorrado IS null  LEFT JOIN COM_DevolucionesPagos ON COM_Pagos.id = COM_DevolucionesPagos.idPago and COM_DevolucionesPagos.fechaBorrado IS null  WHERE  COM_FacturasCabecera.fechaBorrado IS null AND COM_FacturasCabecera.id=@id  GROUP BY COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.total,COM_FacturasCabecera.total_sinRetencion,COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago,COM_FacturasCabecera.total_descuentoFinalFactura,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento,COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible,COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idEmpresa,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idImpuestoCabecera,COM_FacturasCabecera.idEmpleado,COM_FacturasCabecera.idPredefinidoCabecera_Abono,COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto,COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idRetencionTipo";

                // At most one row can come back, since the query filters on a single id and groups
                // by it.
                object[] parametros = { new SqlParameter("@id", _lng_id) };

                // Importe_Devoluciones is the one total summed over the joined rows. Because
                // refunds hang under payments and payments under due dates, each refund row
                // appears once. Example: two payments with one refund of 5 each give 10.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = (cnn.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Modelo>(str_Sql, parametros).FirstOrDefault<INTERNO_COM_FacturasCabecera_Modelo>());

                // When no row is found, no threads start, and the null model is returned.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    #region EJERCICIOS

                    // Runs before any thread, so Ejercicio is already set when the lookups start.
                    Agregar_Ejercicios_Auxiliar(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa);

                    #endregion

                    #region THREAD

                    // Clears the flags left by any earlier call. Without this, stale true values
                    // could end the wait below before the new threads finish.
                    for (int int_i = 0; int_i < g_int_TotalHilos_Obtener_Auxiliar; int_i++)
                    {
                        g_bol_Hilos_Terminados_Obtener_Auxiliar[int_i] = false;
                    }

                    // Read by the bank account lookup thread, so it has to be assigned before that
                    // thread starts.
                    lng_idEntidad = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor;

                    ThreadStart pst;
                    Thread t;

                    // Each lookup gets its own thread. The Thread objects are not kept, since
                    // completion is tracked only through the flag array.
                    pst = new ThreadStart(Obtener_Proveedor_Modelo_Obtener_Auxiliar);
                    t = new Thread(pst);
                    t.Start();

                    pst = new ThreadStart(Obtener_Empresa_Modelo_Obtener_Auxiliar);
                    t = new Thread(pst);
                    t.Start();

                    pst = new ThreadStart(Obtener_Delegacion_Modelo_Obtener_Auxiliar);
                    t = new Thread(pst);
                    t.Start();

                    pst = new ThreadStart(Obtener_Vencimientos_Modelo_Obtener_Auxiliar);
                    t = new Thread(pst);
                    t.Start();

                    // Optional relations start a thread only when their id has a value. The boxed
                    // nullable then reaches the reflected method as a plain long.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.HasValue)
                    {
                        pst = new ThreadStart(Obtener_PredefinidoCabecera_Modelo_Obtener_Auxiliar);
                        t = new Thread(pst);
                        t.Start();
                    }
                    else
                    {
                        // A skipped lookup must mark its own slot as done, or the wait loop below
                        // never ends. Slot numbers must match those set in the finally of each
                        // thread method.
                        g_bol_Hilos_Terminados_Obtener_Auxiliar[4] = true;
                    }

                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idExpediente.HasValue)
                    {
                        pst = new ThreadStart(Obtener_Expediente_Modelo_Obtener_Auxiliar);
                        t = new Thread(pst);
                        t.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_Auxiliar[5] = true;
                    }

                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idContrato.HasValue)
                    {
                        pst = new ThreadStart(Obtener_Contrato_Modelo_Obtener_Auxiliar);
                        t = new Thread(pst);
                        t.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_Auxiliar[6] = true;
                    }

                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idConcepto.HasValue)
                    {
                        pst = new ThreadStart(Obtener_Concepto_Modelo_Obtener_Auxiliar);
                        t = new Thread(pst);
                        t.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_Auxiliar[7] = true;
                    }

                    // Needs lng_idEntidad, str_Opcion and idEmpresa, all of which are set before
                    // this point.
                    pst = new ThreadStart(Obtener_CuentasBancariasEntidadesBancarias_Modelo_Obtener_Auxiliar);
                    t = new Thread(pst);
                    t.Start();

                    pst = new ThreadStart(Obtener_VencimentoImportes_Modelo_Obtener_Auxiliar);
                    t = new Thread(pst);
                    t.Start();

                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idRetencionTipo.HasValue)
                    {
                        pst = new ThreadStart(Obtener_RetencionTipo_Modelo_Obtener_Auxiliar);
                        t = new Thread(pst);
                        t.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_Auxiliar[10] = true;
                    }

                    // Polls every 10 ms until all slots in the array are true, with no time limit.
                    // If any slot is never set, this loop keeps running.
                    bool bol_HilosTerminados = false;
                    while (!bol_HilosTerminados)
                    {
                        // Assumes done for this pass, and any false flag found below resets it to
                        // false.
                        bol_HilosTerminados = true;

                        foreach (bool bol_Hilo in g_bol_Hilos_Terminados_Obtener_Auxiliar)
                        {
                            if (!bol_Hilo)
                            {
                                bol_HilosTerminados = false;
                                break;
                            }
                        }

                        Thread.Sleep(10);
                    }


                    #endregion
                }

            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped in Control_Errores with this method's path. Errors
                // raised inside the threads never reach this point, because each thread method
                // catches its own.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_Auxiliar", true);
            }
            finally
            {
                // Closes this context only. The lookup threads use their own data access objects.
                cnn.Database.Connection.Close();
                cnn.Dispose();
            }

            // Returns the same instance that the threads filled.
            return g_mdl_INTERNO_COM_FacturasCabecera_Modelo;
        }


        // MÉTODOS
        private void Agregar_Ejercicios_Auxiliar(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                if (mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio = mdl_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha && m.temporadaFechaInicio <= g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha).FirstOrDefault<GEN_EjerciciosActivos_Empresa>();
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Agregar_Ejercicios_Auxiliar", true);
            }
        }


        /// <summary>
        /// Loads the supplier through a reflected non-public method, passing idProveedor and seven
        /// true flags in the order that method expects. Slot 0 is set in finally whether or not the
        /// call succeeds.
        /// </summary>
        private void Obtener_Proveedor_Modelo_Obtener_Auxiliar()
        {
            try
            {
                // The suppliers data class is loaded from a DLL at run time and its non-public
                // method is found by name. If the file, type or method is missing, the catch below
                // swallows the error and MAE_Proveedores stays unset.
                Assembly exe = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tipo = exe.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object datosMaestros = Activator.CreateInstance(tipo);
                MethodInfo met = datosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] param = { g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor, true, true, true, true, true, true, true };
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores = (MAE_Proveedores)met.Invoke(datosMaestros, param);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[0] = true;
            }
        }

        /// <summary>
        /// Fills GEN_Empresas from idEmpresa. Only Control_Errores is swallowed here, but slot 1 is
        /// set in finally in every case.
        /// </summary>
        private void Obtener_Empresa_Modelo_Obtener_Auxiliar()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Empresas = Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa, true, false, false, false);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[1] = true;
            }
        }

        /// <summary>
        /// Fills GEN_Delegaciones from idDelegacion, and slot 2 is set however the call ends.
        /// </summary>
        private void Obtener_Delegacion_Modelo_Obtener_Auxiliar()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idDelegacion);           
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[2] = true;
            }
        }

        /// <summary>
        /// Loads the invoice's due dates by the invoice id through a fresh COM_Vencimientos_Datos
        /// instance, and marks slot 3 when done.
        /// </summary>
        private void Obtener_Vencimientos_Modelo_Obtener_Auxiliar()
        {
            try
            {
                COM_Vencimientos_Datos COM_Vencimientos_Datos = new COM_Vencimientos_Datos();

                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos = COM_Vencimientos_Datos.Obtener_ModeloListado_Por_IdFacturaCabecera(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
               
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[3] = true;
            }
        }

        /// <summary>
        /// Started only when idPredefinidoCabecera has a value. It loads the accounting DLL and
        /// calls its non-public lookup by id. Any failure leaves CTA_PredefinidosCabeceras unset,
        /// and slot 4 is still marked.
        /// </summary>
        private void Obtener_PredefinidoCabecera_Modelo_Obtener_Auxiliar()
        {
            try
            {
                Assembly exe = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tipo = exe.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);

                object datosMaestros = Activator.CreateInstance(tipo);
                MethodInfo met = datosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] param = { g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera };
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)met.Invoke(datosMaestros, param);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[4] = true;
            }
        }

        /// <summary>
        /// Started only when idExpediente has a value. It uses the same DLL and type as the concept
        /// lookup, but a different method, and marks slot 5.
        /// </summary>
        private void Obtener_Expediente_Modelo_Obtener_Auxiliar()
        {
            try
            {
                Assembly exe = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTROLGASTOS + ".dll");
                Type tipo = exe.GetType(Variables.G_STR_LIBRERIA_CONTROLGASTOS + "." + Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS);

                object datosMaestros = Activator.CreateInstance(tipo);
                MethodInfo met = datosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGEXPEDIENTES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] param = { g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idExpediente };
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Expedientes = (CTG_Expedientes)met.Invoke(datosMaestros, param);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[5] = true;
            }
        }

        /// <summary>
        /// Started only when idContrato has a value. It calls the contracts DLL's non-public
        /// lookup, and slot 6 is marked even on failure.
        /// </summary>
        private void Obtener_Contrato_Modelo_Obtener_Auxiliar()
        {
            try
            {
                Assembly exe = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + ".dll");
                Type tipo = exe.GetType(Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + "." + Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS);

                object datosMaestros = Activator.CreateInstance(tipo);
                MethodInfo met = datosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS_PROCEDIMIENTO_CTPCONTRATOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] param = { g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idContrato };
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTP_Contratos = (CTP_Contratos)met.Invoke(datosMaestros, param);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[6] = true;
            }
        }

        /// <summary>
        /// Started only when idConcepto has a value. It reuses the DLL and type of the expediente
        /// lookup and marks slot 7.
        /// </summary>
        private void Obtener_Concepto_Modelo_Obtener_Auxiliar()
        {
            try
            {
                Assembly exe = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTROLGASTOS + ".dll");
                Type tipo = exe.GetType(Variables.G_STR_LIBRERIA_CONTROLGASTOS + "." + Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS);

                object datosMaestros = Activator.CreateInstance(tipo);
                MethodInfo met = datosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGCONCEPTOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] param = { g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idConcepto };
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTG_Conceptos = (CTG_Conceptos)met.Invoke(datosMaestros, param);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[7] = true;
            }
        }

        /// <summary>
        /// Fetches the default payment bank account for the entity in lng_idEntidad, together with
        /// str_Opcion and the company. When one is found, it then looks up the bank entity from
        /// that account's IBAN. Every exception is swallowed, and slot 8 is marked in finally.
        /// </summary>
        private void Obtener_CuentasBancariasEntidadesBancarias_Modelo_Obtener_Auxiliar()
        {
            try
            {
               
                    #region CUENTAS BANCARIAS ENTIDADES BANCARIAS

                    Assembly exe = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    Type tipo = exe.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                    object datosMaestros = Activator.CreateInstance(tipo);
                    // The method is found by name with NonPublic | Instance. If nothing matches,
                    // met is null, the Invoke call below throws, and that exception is caught.
                    MethodInfo met = datosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENER_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] param = { str_Opcion, lng_idEntidad, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa };
                    g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto = (MAE_CuentasBancariasSEPA_Pagos)met.Invoke(datosMaestros, param);
                    // No bank lookup happens when there is no default account, so
                    // EntidadesBancarias stays unset.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto != null)
                    {
                        // Characters 4 to 7 of the IBAN are passed as the bank code. An IBAN
                        // shorter than 8 characters throws ArgumentOutOfRangeException, which the
                        // catch below swallows, leaving EntidadesBancarias unassigned.
                        g_mdl_INTERNO_COM_FacturasCabecera_Modelo.EntidadesBancarias = Datos_Generales.GEN_EntidadesBancarias_Obtener_Modelo_Por_Codigo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto.iban.Substring(4,4));
                    }

                    #endregion

            
            }
            catch (Exception ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[8] = true;
            }
        }

        #endregion AUXILIAR
    }
}
