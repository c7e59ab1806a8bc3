/*
 * Loads purchase invoice headers and their related records for dump and batch-process views,
 * giving each lookup its own thread. Each worker writes one part of a shared model field and then
 * sets its own slot in a shared bool array from a finally block. The calling method resets those
 * slots, starts the workers and polls every 10 ms until all are true before it reads the model.
 * Obtener_Volcado_SIMPLE runs the header query built by Volcado_Consulta and up to seven workers.
 * Obtener_Procesos_LISTADO runs a lighter list query and one worker that fetches summary lines for
 * all listed ids at once.
 */
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Worker that fills Vencimientos on g_mdl_INTERNO_COM_FacturasCabecera_Modelo with the
        /// due-date totals for that invoice id. The try has no catch, so any exception leaves this
        /// thread. The finally still marks slot 9, so a caller polling
        /// g_bol_Hilos_Terminados_Obtener_Auxiliar does not wait on it.
        /// </summary>
        private void Obtener_VencimentoImportes_Modelo_Obtener_Auxiliar()
        {
            try
            {
                //VENCIMIENTOS
                COM_Vencimientos_Datos objCOM_Vencimientos_Datos = new COM_Vencimientos_Datos();
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Vencimientos = objCOM_Vencimientos_Datos.Obtener_ImportesTotales_Por_FacturaCabecera(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[9] = true;
            }
        }
        /// <summary>
        /// Worker for slot 10 of g_bol_Hilos_Terminados_Obtener_Auxiliar that loads the retention
        /// type record. idRetencionTipo.Value throws InvalidOperationException when the id is null,
        /// so this expects an invoice that has a retention type; the finally marks the slot either
        /// way.
        /// </summary>
        private void Obtener_RetencionTipo_Modelo_Obtener_Auxiliar()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_RetencionesTipos = Selsaro_General.Datos_Generales.GEN_RetencionesTipos_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idRetencionTipo.Value);
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Auxiliar[10] = true;
            }
        }

        /// <summary>
        /// Returns the live invoice header with id _lng_id, or null when no such row exists. A
        /// found header also gets its supplier, branch, tax header, company, delivery-note totals,
        /// summary lines and, when set, retention type. The result lives in
        /// g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE, which the worker methods write
        /// into, so overlapping calls on one instance share that model and the flag array.
        /// </summary>
        public Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_FacturasCabecera_Volcado_Modelo Obtener_Volcado_SIMPLE(long _lng_id)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string str_Select;
                // Volcado_Consulta has no WHERE, so the filter is appended here and the id goes in
                // as @id. Rows with fechaBorrado set are excluded, so a deleted invoice gives null
                // just like a missing one.
                str_Select = Volcado_Consulta() + " WHERE  COM_FacturasCabecera.fechaBorrado IS null AND COM_FacturasCabecera.id=@id ";
                Object[] lista_DbParameter = {	new SqlParameter("@id", _lng_id)};
                // SqlQuery maps columns to model properties by the alias names in
                // Volcado_Consulta. FirstOrDefault gives null when nothing matched, and then no
                // worker starts.
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE = objSelsaro_Entities.Database.SqlQuery<Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_FacturasCabecera_Volcado_Modelo>(str_Select, lista_DbParameter).FirstOrDefault();
                if (g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE != null)
                {
                    // The flags are reset before any thread starts; a reset after a start could
                    // overwrite a flag a fast worker had already set. The workers below set
                    // indexes 0 to 6.
                    for (int i = 0; i < g_int_TotalHilos_Obtener_Volcado_SIMPLE; i++)
                    {
                        g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[i] = false;
                    }
                    //Proveedores
                    System.Threading.ThreadStart objProceso0 = new System.Threading.ThreadStart(Obtener_Proveedor_Modelo_Obtener_Volcado_SIMPLE);
                    // Each worker runs on its own thread in parallel and writes a different
                    // property of the same model, so the order in which they finish does not
                    // matter.
                    System.Threading.Thread thr0 = new System.Threading.Thread(objProceso0);
                    thr0.Start();
                    //Delegacion
                    System.Threading.ThreadStart objProceso1 = new System.Threading.ThreadStart(Obtener_Delegacion_Modelo_Obtener_Volcado_SIMPLE);
                    System.Threading.Thread thr1 = new System.Threading.Thread(objProceso1);
                    thr1.Start();
                    //IMPUESTOS CABECERA
                    System.Threading.ThreadStart objProceso2 = new System.Threading.ThreadStart(Obtener_ImpuestoCabecera_Modelo_Obtener_Volcado_SIMPLE);
                    System.Threading.Thread thr2 = new System.Threading.Thread(objProceso2);
                    thr2.Start();
                    //EMPRESA
                    System.Threading.ThreadStart objProceso3 = new System.Threading.ThreadStart(Obtener_Empresa_Modelo_Obtener_Volcado_SIMPLE);
                    System.Threading.Thread thr3 = new System.Threading.Thread(objProceso3);
                    thr3.Start();
                    //ENTRADAS MERCANCIA TOTALES
                    System.Threading.ThreadStart objProceso4 = new System.Threading.ThreadStart(Obtener_EntradasMercanciaTotales_Modelo_Obtener_Volcado_SIMPLE);
                    System.Threading.Thread thr4 = new System.Threading.Thread(objProceso4);
                    thr4.Start();
                    //Facturas Cabecera Resumenes
                    System.Threading.ThreadStart objProceso5 = new System.Threading.ThreadStart(Obtener_FacturasResumen_Modelo_Obtener_Volcado_SIMPLE);
                    System.Threading.Thread thr5 = new System.Threading.Thread(objProceso5);
                    thr5.Start();
                    //RETENCION TIPO
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.idRetencionTipo.HasValue==true)
                    {
                        // Started only when idRetencionTipo has a value, because the worker reads
                        // .Value. Otherwise slot 6 is set directly below so the wait loop can
                        // still end.
                        System.Threading.ThreadStart objProceso6 = new System.Threading.ThreadStart(Obtener_RetencionTipo_Modelo_Obtener_Volcado_SIMPLE);
                        System.Threading.Thread thr6 = new System.Threading.Thread(objProceso6);
                        thr6.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[6] = true;
                    }


                    // Busy-waits until every element of the flag array is true, sleeping 10 ms per
                    // pass. There is no timeout: the loop ends only because each worker sets its
                    // slot in finally. The foreach walks the whole array, not just the first
                    // g_int_TotalHilos_Obtener_Volcado_SIMPLE entries.
                    bool bol_FinHilos = false;
                    while (bol_FinHilos == false)
                    {
                        bol_FinHilos = true;
                        foreach (var item in g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE)
                        {
                            if (item == false)
                            {
                                bol_FinHilos = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);


                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Errors already wrapped as Control_Errores pass through unchanged; any other
                // exception is wrapped once below with this method's location.
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_Volcado_SIMPLE", true);
            }
            finally
            {
                // objSelsaro_Entities is assigned before anything can throw in the try, so this
                // finally does not see a null context.
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            // Returns the field itself, so after a missing or deleted id this is null.
            return this.g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE;
        }

        /// <summary>
        /// Loads the supplier through reflection: the type and the non-public instance method are
        /// named by settings in Selsaro_Aplicacion.General.Variables, and the assembly is loaded
        /// from the configured folder. The method is called with the supplier id followed by seven
        /// true arguments. Renaming that method or changing its signature only fails at run time.
        /// </summary>
        private void Obtener_Proveedor_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {

                System.Reflection.Assembly asm_Ensamblado;
                // The path is the configured start folder, a backslash, then the library name plus
                // .dll. The type name is that same library name, a dot and the data-class name.
                asm_Ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type tp_Tipo;
                tp_Tipo = asm_Ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object obj_Objeto;
                obj_Objeto = System.Activator.CreateInstance(tp_Tipo);
                // GetMethod looks only at non-public instance methods and returns null if the name
                // is not found. The Invoke then throws, and the catch for Exception below drops
                // it, leaving MAE_Proveedores unset. A return value of another type fails the cast
                // the same way.
                System.Reflection.MethodInfo inf_MethodInfo = obj_Objeto.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.Instance | BindingFlags.NonPublic);
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.MAE_Proveedores = (MAE_Proveedores)inf_MethodInfo.Invoke(obj_Objeto, new Object[] { g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.idProveedor, true, true, true, true, true, true, true });
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set in finally so the wait loop in Obtener_Volcado_SIMPLE is released even when
                // the reflection call fails.
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[0] = true;
            }
        }
        /// <summary>
        /// Worker for slot 1 that loads the branch record. Only Control_Errores is caught here,
        /// leaving GEN_Delegaciones unset; other exception types are not caught, though the finally
        /// still sets the flag.
        /// </summary>
        private void Obtener_Delegacion_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.GEN_Delegaciones = Selsaro_General.Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.idDelegacion);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[1] = true;
            }
        }
        /// <summary>
        /// Worker for slot 2 that loads the tax header through the Aux_1 lookup with true as its
        /// second argument. A Control_Errores leaves GEN_ImpuestosCabecera unset.
        /// </summary>
        private void Obtener_ImpuestoCabecera_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id_Aux_1(g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.idImpuestoCabecera, true);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[2] = true;
            }
        }
        /// <summary>
        /// Worker for slot 3 that loads the company by idEmpresa, with the same catch pattern as
        /// the branch worker.
        /// </summary>
        private void Obtener_Empresa_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.GEN_Empresas = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.idEmpresa);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[3] = true;
            }
        }
        /// <summary>
        /// Worker for slot 4 that copies the delivery-note totals linked to this invoice id into
        /// three fields of the model.
        /// </summary>
        private void Obtener_EntradasMercanciaTotales_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {
                // The three totals are zeroed first, so they read 0 when the lookup returns null
                // or throws Control_Errores. For example, a lookup giving Total 120, Total_Bruto
                // 100 and Total_Baseimponible 100 sets those values; a null lookup leaves 0, 0, 0.
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.Total_Albaranes = 0;
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.Total_Bruto_Albaranes = 0;
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.Total_BaseImponible_Albaranes = 0;
                COM_EntradasMercanciaCabecera_Datos objCOM_EntradasMercanciaCabecera_Datos = new COM_EntradasMercanciaCabecera_Datos();
                INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo objINTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo = objCOM_EntradasMercanciaCabecera_Datos.Obtener_Totales_Volcado_Por_IdFacturaCabeceraCompra(g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.id);
                if (objINTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo != null)
                {
                    g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.Total_Albaranes = objINTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo.Total;
                    g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.Total_Bruto_Albaranes = objINTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo.Total_Bruto;
                    g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.Total_BaseImponible_Albaranes = objINTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo.Total_Baseimponible;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[4] = true;
            }
        }
        /// <summary>
        /// Worker for slot 5 that loads the summary lines for this single invoice id, passing true
        /// as the second argument.
        /// </summary>
        private void Obtener_FacturasResumen_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {
                COM_FacturasCabecera_Resumen_Datos objCOM_FacturasCabecera_Resumen_Datos = new COM_FacturasCabecera_Resumen_Datos();
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.COM_FacturasCabecera_Resumen = objCOM_FacturasCabecera_Resumen_Datos.Obtener_ModeloListado_Por_IdFacturaCabecera(g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.id, true);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[5] = true;
            }
        }
        /// <summary>
        /// Worker for slot 6. It is started only when idRetencionTipo has a value, because .Value
        /// throws otherwise.
        /// </summary>
        private void Obtener_RetencionTipo_Modelo_Obtener_Volcado_SIMPLE()
        {
            try
            {
                g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.GEN_RetencionesTipos = Selsaro_General.Datos_Generales.GEN_RetencionesTipos_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE.idRetencionTipo.Value);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE[6] = true;
            }
        }

        /// <summary>
        /// Builds the shared SELECT for the dump model. Every column is aliased to the property
        /// name SqlQuery maps it to, so renaming a model property needs the matching alias changed
        /// here. The text ends at FROM with no WHERE or parameters, and callers append their own
        /// filter.
        /// </summary>
        private string Volcado_Consulta()
        {
            string str_Sql;
            str_Sql = " SELECT id=COM_FacturasCabecera.id,numeroFactura=COM_FacturasCabecera.numeroFactura,total=COM_FacturasCabecera.total,total_sinRetencion=COM_FacturasCabecera.total_sinRetencion,fecha=COM_FacturasCabecera.fecha,fechaIntroduccion=COM_FacturasCabecera.fechaIntroduccion,estado=COM_FacturasCabecera.estado,descripcion=COM_FacturasCabecera.descripcion,descuentoProntoPago=COM_FacturasCabecera.descuentoProntoPago,total_descuentoFinalFactura=COM_FacturasCabecera.total_descuentoFinalFactura,descuentoFinalFactura=COM_FacturasCabecera.descuentoFinalFactura,total_descuentoProntoPago=COM_FacturasCabecera.total_descuentoProntoPago,observaciones=COM_FacturasCabecera.observaciones,autoliquidacion=COM_FacturasCabecera.autoliquidacion,noDeclararEnInformativas=COM_FacturasCabecera.noDeclararEnInformativas,facturaArrendamiento=COM_FacturasCabecera.facturaArrendamiento,facturaAduana=COM_FacturasCabecera.facturaAduana,bienesInversion=COM_FacturasCabecera.bienesInversion,gasto=COM_FacturasCabecera.gasto,criterioCaja=COM_FacturasCabecera.criterioCaja,total_retencion=COM_FacturasCabecera.total_retencion,total_retencion_Base=COM_FacturasCabecera.total_retencion_Base,numeroFacturaProveedor=COM_FacturasCabecera.numeroFacturaProveedor,total_bruto=COM_FacturasCabecera.total_bruto,total_baseImponible=COM_FacturasCabecera.total_baseImponible,total_impuesto=COM_FacturasCabecera.total_impuesto,total_recargo=COM_FacturasCabecera.total_recargo,idProveedor=COM_FacturasCabecera.idProveedor,idDelegacion=COM_FacturasCabecera.idDelegacion,idFormaPago=COM_FacturasCabecera.idFormaPago,idEmpresa=COM_FacturasCabecera.idEmpresa,idPredefinidoCabecera=COM_FacturasCabecera.idPredefinidoCabecera,idImpuestoCabecera=COM_FacturasCabecera.idImpuestoCabecera,idEmpleado=COM_FacturasCabecera.idEmpleado,idPredefinidoCabecera_Abono=COM_FacturasCabecera.idPredefinidoCabecera_Abono,idExpediente=COM_FacturasCabecera.idExpediente,idContrato=COM_FacturasCabecera.idContrato,idConcepto=COM_FacturasCabecera.idConcepto,idClaveAnalitica=COM_FacturasCabecera.idClaveAnalitica,idRetencionTipo=COM_FacturasCabecera.idRetencionTipo FROM COM_FacturasCabecera";
            return str_Sql;
        }


        /// <summary>
        /// Lists invoices for batch processes. With _bol_Bolsa true, it returns every live invoice
        /// that has a row of the current user in COM_FacturasCabecera_Bolsa and ignores _lst_id.
        /// Otherwise it returns the given ids. It then sets TieneLineasResumen on each row from one
        /// bulk summary-line query.
        /// </summary>
        public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
        {
            Selsaro_Entities objSelsaro_Entities = null;
            try
            {
                objSelsaro_Entities = new Selsaro_Entities();
                objSelsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string str_Select;
                // Selects only the fields INTERNO_AUX_Procesos_Modelo needs, aliased to its
                // property names; numeroFactura becomes Codigo_String and total becomes
                // Total_Consulta.
                str_Select = " SELECT Id=COM_FacturasCabecera.id,IdEmpresa=COM_FacturasCabecera.idEmpresa,Estado=COM_FacturasCabecera.estado,Codigo_String=COM_FacturasCabecera.numeroFactura,Fecha=COM_FacturasCabecera.fecha,Total_Consulta=COM_FacturasCabecera.total,IdPredefinidoCabecera=COM_FacturasCabecera.idPredefinidoCabecera,IdPredefinidoCabecera_Abono=COM_FacturasCabecera.idPredefinidoCabecera_Abono FROM COM_FacturasCabecera";
                bool bol_Where;
                bol_Where = false;
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // Bolsa mode: the INNER JOIN keeps only invoices with a COM_FacturasCabecera_Bolsa
                // row for the validated user's id, passed as @idUsuario. _lst_id is not read in
                // this branch.
                if (_bol_Bolsa == true)                {
                    str_Select += " INNER JOIN COM_FacturasCabecera_Bolsa ON COM_FacturasCabecera_Bolsa.idFacturaCabecera=COM_FacturasCabecera.id AND COM_FacturasCabecera_Bolsa.idUsuario=@idUsuario WHERE  COM_FacturasCabecera.fechaBorrado IS null ";
                    lst_Parametros.Add(new SqlParameter("@idUsuario", Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    bol_Where = true;
                }else
                {
                    // With bolsa off and a null or empty _lst_id, bol_Where stays false and no
                    // query runs. The method then returns whatever
                    // g_lst_INTERNO_AUX_Procesos_Modelo already holds.
                    if (_lst_id != null && _lst_id.Count > 0)
                    {
                        string str_ListadoIds;
                        str_ListadoIds = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_FacturasCabecera", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.CONDICIONANTES_ID, _lst_id);
                        // The IN fragment sits directly before the fechaBorrado test, so it must
                        // end with its own connector. The helper builds the ids into the SQL text,
                        // and lst_Parametros stays empty in this branch.
                        str_Select += " WHERE  " + str_ListadoIds + "COM_FacturasCabecera.fechaBorrado IS null ";
                        bol_Where = true;
                    }
                }

                if (bol_Where == true)
                {
                    // Cleared before the query, so if the query throws the field is left null
                    // rather than holding an earlier list.
                    g_lst_INTERNO_AUX_Procesos_Modelo = null;
                    g_lst_INTERNO_AUX_Procesos_Modelo = objSelsaro_Entities.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(str_Select, lst_Parametros.ToArray()).ToList();
                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null)
                    {
                        if (g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                        {
                            // Resets the single summary-line flag. The worker reads
                            // g_lst_INTERNO_AUX_Procesos_Modelo, so it starts only after the list
                            // has been loaded and found non-empty.
                            for (int i = 0; i < g_int_TotalHilos_Obtener_PROCESOS_LISTADO; i++)
                            {
                                g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[i] = false;
                            }
                            //Facturas Cabecera Resumenes
                            System.Threading.ThreadStart objProceso0 = new System.Threading.ThreadStart(Obtener_FacturasResumen_Modelo_Obtener_PROCESOS_LISTADO);
                            System.Threading.Thread thr0 = new System.Threading.Thread(objProceso0);
                            thr0.Start();
                            // Same 10 ms polling wait as in Obtener_Volcado_SIMPLE, here for the
                            // one summary-line worker. The calling thread still blocks until that
                            // worker ends.
                            bool bol_FinHilos = false;
                            while (bol_FinHilos == false)
                            {
                                bol_FinHilos = true;
                                foreach (var item in g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO)
                                {
                                    if (item == false)
                                    {
                                        bol_FinHilos = false;
                                        break;
                                    }
                                }
                                System.Threading.Thread.Sleep(10);


                            }
                            List<BrireRio.COM_FacturasCabecera_Resumen> lst_Filtro;
                            // Sets TieneLineasResumen per invoice: true when at least one fetched
                            // summary line carries that invoice's id, false otherwise, including
                            // when the summary list is null or empty. For example, ids 5 and 8
                            // with summary lines only for 5 give true for 5 and false for 8.
                            // g_lst_COM_FacturasCabecera_Resumen is not cleared before the worker
                            // runs, so if that worker caught an error the field keeps its earlier
                            // contents.
                            foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                            {
                                if (g_lst_COM_FacturasCabecera_Resumen != null)
                                {
                                    if (g_lst_COM_FacturasCabecera_Resumen.Count > 0)
                                    {
                                        lst_Filtro = null;
                                        // Scans the whole summary list for each invoice, so the
                                        // work grows with the number of invoices times the number
                                        // of summary lines.
                                        lst_Filtro = g_lst_COM_FacturasCabecera_Resumen.Where(m => m.idFacturaCabecera == mdl_INTERNO_AUX_Procesos_Modelo.Id).ToList();
                                        if (lst_Filtro != null)
                                        {
                                            if (lst_Filtro.Count > 0)
                                            {
                                                mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen = true;
                                            }
                                            else
                                            {
                                                mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen = false;
                                            }
                                        }
                                        else
                                        {
                                            mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen = false;
                                        }
                                    }
                                    else
                                    {
                                        mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen = false;
                                    }
                                }
                                else
                                {
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneLineasResumen = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_Procesos_LISTADO", true);
            }
            finally
            {
                // Runs on every path, including when bol_Where was false and the context never ran
                // a query.
                objSelsaro_Entities.Database.Connection.Close();
                objSelsaro_Entities.Dispose();
            }
            return g_lst_INTERNO_AUX_Procesos_Modelo;
        }
        /// <summary>
        /// Worker for slot 0 of g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO. It fetches summary
        /// lines for all listed invoice ids in one call, with false as the second argument, into
        /// g_lst_COM_FacturasCabecera_Resumen. A Control_Errores is dropped, and the finally still
        /// releases the wait loop.
        /// </summary>
        private void Obtener_FacturasResumen_Modelo_Obtener_PROCESOS_LISTADO()
        {
            try
            {
                COM_FacturasCabecera_Resumen_Datos objCOM_FacturasCabecera_Resumen_Datos = new COM_FacturasCabecera_Resumen_Datos();
                g_lst_COM_FacturasCabecera_Resumen = objCOM_FacturasCabecera_Resumen_Datos.Obtener_ModeloListado_Por_IdsFacturaCabecera(g_lst_INTERNO_AUX_Procesos_Modelo.Select(m => m.Id).ToList(), false);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[0] = true;
            }
        }
    }
}
