/*
 * Reads purchase invoice headers with raw SQL through an Entity Framework context, and builds
 * purchase portfolio ("cartera") lists filtered by supplier or by invoice. The two header lookups
 * share one SELECT with thirteen LEFT JOINs: one filters by expediente and the other by invoice
 * id. Each stores its result in an instance field, then calls a private helper that reads that
 * field and attaches the company's active ejercicio whose date range contains the invoice date.
 * The field must therefore be set before the helper runs. The portfolio methods fill markers in a
 * query template, run it, and pass the rows with the company id to a shared fill step. Every
 * public method creates its own context, closes and disposes it in finally, and wraps unexpected
 * exceptions in Control_Errores.
 */
namespace CalraVo._1_Datos
{
    #region USING
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data.Entity;
    using EntityFramework = BrireRio;
    using Aplicacion = Selsaro_Aplicacion;
    using General = Selsaro_General;
    using Clases = BrireRio;
    using Modelos_Compras = CalraVo._0_Modelos;
    using Modelos_Contabilidad = Selsaro_Aplicacion.General;
    #endregion
    public partial class COM_FacturasCabecera_Datos : Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Obtener datos

        /// <summary>
        /// Metodo usado para obtener FacturasCabecera por idExpediente, añadir sus ejercicios y devolver la lista de Modelo Interno
        /// </summary>
        /// <param name="_lng_idExpediente">Identificador del Expediente</param>
        /// <returns>Listado del modelo interno de FacturasCabecera</returns>
        public List<Modelos_Compras.INTERNO_COM_FacturasCabecera_Listado_Modelo> Obtener_PorExpediente(long _lng_idExpediente)
        {
            // Declared outside the try so the finally block can reach the same context to close
            // and dispose it, whether the query succeeded or threw.
            EntityFramework.Selsaro_Entities entity = null;
            // Any exception in the body is handled by the two catch blocks below: Control_Errores
            // passes through as is, and anything else is wrapped with this method's path before
            // being rethrown.
            try
            {
                //ENTITY
                entity = new EntityFramework.Selsaro_Entities();
                // Lazy loading is off, so no navigation property can fire a query later, after the
                // finally block has disposed this context. The rows are materialized eagerly below
                // anyway.
                entity.Configuration.LazyLoadingEnabled = false;

                //CONSULTA
                string strSQL =
                   " SELECT " +
                       " id = COM_FacturasCabecera.id, " +
                       " numeroFactura = COM_FacturasCabecera.numeroFactura, " +
                       " fecha = COM_FacturasCabecera.fecha, " +
                       " fechaIntroduccion = COM_FacturasCabecera.fechaIntroduccion, " +
                       " estado = COM_FacturasCabecera.estado, " +
                       " total_sinRetencion = COM_FacturasCabecera.total_sinRetencion, " +
                       " total = COM_FacturasCabecera.total, " +
                       " autoliquidacion = COM_FacturasCabecera.autoliquidacion, " +
                       " descripcion = COM_FacturasCabecera.descripcion, " +
                       " descuentoProntoPago = COM_FacturasCabecera.descuentoProntoPago, " +
                       " total_descuentoProntoPago = COM_FacturasCabecera.total_descuentoProntoPago, " +
                       " descuentoFinalFactura = COM_FacturasCabecera.descuentoFinalFactura, " +
                       " total_descuentoFinalFactura = COM_FacturasCabecera.total_descuentoFinalFactura, " +
                       " noDeclararEnInformativas = COM_FacturasCabecera.noDeclararEnInformativas, " +
                       " facturaArrendamiento = COM_FacturasCabecera.facturaArrendamiento, " +
                       " facturaAduana = COM_FacturasCabecera.facturaAduana, " +
                       " bienesInversion = COM_FacturasCabecera.bienesInversion, " +
                       " gasto = COM_FacturasCabecera.gasto, " +
                       " criterioCaja = COM_FacturasCabecera.criterioCaja, " +
                       " total_retencion = COM_FacturasCabecera.total_retencion, " +
                       " total_retencion_Base = COM_FacturasCabecera.total_retencion_Base, " +
                       " numeroFacturaProveedor = COM_FacturasCabecera.numeroFacturaProveedor, " +
                       " total_bruto = COM_FacturasCabecera.total_bruto, " +
                       " total_baseImponible = COM_FacturasCabecera.total_baseImponible, " +
                       " total_impuesto = COM_FacturasCabecera.total_impuesto, " +
                       " total_recargo = COM_FacturasCabecera.total_recargo, " +
                       " idEmpresa = COM_FacturasCabecera.idEmpresa, " +
                       " idDelegacion = COM_FacturasCabecera.idDelegacion, " +
                       " idProveedor = COM_FacturasCabecera.idProveedor, " +
                       " idFormaPago = COM_FacturasCabecera.idFormaPago, " +
                       " idImpuestoCabecera = COM_FacturasCabecera.idImpuestoCabecera, " +
                       " idEmpleado = COM_FacturasCabecera.idEmpleado, " +
                       " idClaveAnalitica = COM_FacturasCabecera.idClaveAnalitica, " +
                       " idPredefinidoCabecera = COM_FacturasCabecera.idPredefinidoCabecera, " +
                       " idPredefinidoCabecera_Abono = COM_FacturasCabecera.idPredefinidoCabecera_Abono, " +
                       " idExpediente = COM_FacturasCabecera.idExpediente, " +
                       " idContrato = COM_FacturasCabecera.idContrato, " +
                       " idConcepto = COM_FacturasCabecera.idConcepto, " +
                       " idRetencionTipo = COM_FacturasCabecera.idRetencionTipo, " +
                       " Proveedor_Codigo = MAE_Proveedores.codigo, " +
                       " Proveedor_RazonSocial = MAE_Proveedores.razonSocial, " +
                       " Proveedor_NombreComercial = MAE_Proveedores.nombreComercial, " +
                       " Delegacion_Codigo = GEN_Delegaciones.codigo, " +
                       " Delegacion_Descripcion = " +
                           " GEN_Delegaciones.descripcion, " +
                           " Delegacion_FechaBorrado = " +
                              " GEN_Delegaciones.fechaBorrado, " +
                              " Empresa_Codigo = GEN_Empresas.codigo, " +
                              " Empresa_Descripcion = GEN_Empresas.descripcion, " +
                              " Empresa_FechaBorrado = GEN_Empresas.fechaBorrado, " +
                              " ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo, " +
                              " ImpuestoCabecera_Descripcion = " +
                                  " GEN_ImpuestosCabecera.descripcion, " +
                                  " ImpuestoCabecera_FechaBorrado = " +
                                     " GEN_ImpuestosCabecera.fechaBorrado, " +
                                     " RetencionTipo_Codigo = GEN_RetencionesTipos.codigo, " +
                                     " RetencionTipo_Descripcion = " +
                                         " GEN_RetencionesTipos.descripcion, " +
                                         " RetencionTipo_FechaBorrado = " +
                                            " GEN_RetencionesTipos.fechaBorrado, " +
                                            " Empleado_Codigo = MAE_Empleados.codigo, " +
                                            " Empleado_Nombre = MAE_Empleados.nombre, " +
                                            " Empleado_FechaBorrado = MAE_Empleados.fechaBorrado, " +
                                            " FormaPago_Codigo = MAE_FormasPago.codigo, " +
                                            " FormaPago_Nombre = " +
                                                " MAE_FormasPago.descripcion, " +
                                                " FormaPago_FechaBorrado = " +
                                                   " MAE_FormasPago.fechaBorrado, " +
                                                   " PredefinidoCabeceraFactura_Codigo = CTA_PredefinidosCabeceras.codigo, " +
                                                   " PredefinidoCabeceraFactura_Descripcion = CTA_PredefinidosCabeceras.descripcion, " +
                                                   " PredefinidoCabeceraFactura_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado, " +
                                                   " PredefinidoCabeceraAbono_Codigo = CTA_PredefinidosCabecerasAUX1.codigo, " +
                                                   " PredefinidoCabeceraAbono_Descripcion = CTA_PredefinidosCabecerasAUX1.descripcion, " +
                                                   " PredefinidoCabeceraAbono_FechaBorrado = CTA_PredefinidosCabecerasAUX1.fechaBorrado, " +
                                                   " ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo, " +
                                                   " ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion, " +
                                                   " ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado, " +
                                                   " Expediente_Codigo = CASE WHEN ( NOT CTG_Expedientes.numero IS NULL ) THEN CTG_Expedientes.numero ELSE NULL END, " +
                                                   " Expediente_Descripcion = CTG_Expedientes.descripcion, " +
                                                   " Expediente_FechaBorrado = CTG_Expedientes.fechaBorrado, " +
                                                   " Contrato_Codigo = CTP_Contratos.codigo, " +
                                                   " Contrato_Descripcion = CTP_Contratos.objetoContrato, " +
                                                   " Contrato_FechaBorrado = " +
                                                      " CTP_Contratos.fechaBorrado, " +
                                                      " Concepto_Codigo = CTG_Conceptos.codigo, " +
                                                      " Concepto_Descripcion = " +
                                                          " CTG_Conceptos.descripcion, " +
                                                      " Concepto_FechaBorrado = " +
                                                         " CTG_Conceptos.fechaBorrado " +
                " FROM COM_FacturasCabecera " +
                " LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id " +
                " LEFT JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                " LEFT JOIN GEN_RetencionesTipos ON COM_FacturasCabecera.idRetencionTipo = GEN_RetencionesTipos.id " +
                " LEFT JOIN GEN_Empresas ON COM_FacturasCabecera.idEmpresa = GEN_Empresas.id " +
                " LEFT JOIN GEN_ImpuestosCabecera ON COM_FacturasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id " +
                " LEFT JOIN MAE_Empleados ON COM_FacturasCabecera.idEmpleado = MAE_Empleados.id " +
                " LEFT JOIN MAE_FormasPago ON COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                " LEFT JOIN CTA_PredefinidosCabeceras ON COM_FacturasCabecera.idPredefinidoCabecera = CTA_PredefinidosCabeceras.id " +
                " LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabecerasAUX1 ON COM_FacturasCabecera.idPredefinidoCabecera_Abono = CTA_PredefinidosCabecerasAUX1.id " +
                " LEFT JOIN CTA_ClavesAnaliticas ON COM_FacturasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id " +
                " LEFT JOIN CTG_Expedientes ON COM_FacturasCabecera.idExpediente = CTG_Expedientes.id " +
                " LEFT JOIN CTP_Contratos ON COM_FacturasCabecera.idContrato = CTP_Contratos.id " +
                " LEFT JOIN CTG_Conceptos ON COM_FacturasCabecera.idConcepto = CTG_Conceptos.id " +
                " WHERE " +
                    " ( COM_FacturasCabecera.fechaBorrado is null ) " +
                    " AND " +
                        " (( NOT COM_FacturasCabecera.idExpediente is null ) AND COM_FacturasCabecera.idExpediente=@idExpediente ) "
                ;

                //PARÁMETROS
                object[] parametros = new object[]
                {
                    new SqlParameter(
                        "@idExpediente",
                         _lng_idExpediente
                        )
                };

                //OBTENER RESULTADO
                g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente =
                    entity.Database
                    .SqlQuery<Modelos_Compras.INTERNO_COM_FacturasCabecera_Listado_Modelo>(strSQL, parametros)
                    .ToList();

                // Stores the query rows in the shared instance field, which
                // Agregar_Ejercicios_PoridExpediente reads, so the assignment must happen before
                // the call. The SQL aliases must match the property names of
                // INTERNO_COM_FacturasCabecera_Listado_Modelo, because SqlQuery maps columns to
                // properties by name. All joins are LEFT JOINs, so an invoice with a missing
                // supplier, delegation or other lookup row still appears, with those columns null.
                // Only invoices with a null fechaBorrado are returned. Deleted lookup rows are not
                // filtered out; their fechaBorrado is returned instead. The fiscal-year step is
                // skipped when no invoice matched, which avoids loading the company's periods for
                // nothing. It uses the company from the global values model, not each row's
                // idEmpresa.
                if ((g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente != null) && (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente.Count > 0))
                {
                    //AÑADIR EJERCICIOS
                    Agregar_Ejercicios_PoridExpediente(Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.lng_idEmpresa);
                }
                //OBTENER RESULTADO
                return g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente;
            }
            catch (Aplicacion.General.Control_Errores)
            {
                // An error already wrapped in Control_Errores, for example one raised by
                // Agregar_Ejercicios_PoridExpediente, is rethrown unchanged so it is not wrapped a
                // second time.
                throw;
            }
            catch (Exception ex)
            {
                //Control de errores
                Aplicacion.General.Control_Errores control_Errores = new Aplicacion.General.Control_Errores(string.Empty, ex, "COM_FacturasCabecera_Datos/Obtener_PorExpediente", true);
                //Devolver error
                throw control_Errores;
            }
            finally
            {
                //FINALLY ENTITY
                entity.Database.Connection.Close();
                // Runs on success and on every rethrow path. It closes the underlying connection
                // and then releases the context, so each call leaves no open connection behind.
                entity.Dispose();
            }
        }
        /// <summary>
        /// Metodo usado para añadir los ejercicios a list del modelo interno de FacturasCabecera por idExpediente
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">identificador de la empresa seleccionada</param>
        private void Agregar_Ejercicios_PoridExpediente(long _lng_idEmpresaSeleccionada)
        {
            // Works on g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente as the
            // caller left it. Each element's Ejercicios_Empresa is overwritten in place, so
            // nothing is returned.
            try
            {
                //OBTENER EJERCICIOS ACTIVOS DE LA EMPRESA
                List<Clases.GEN_EjerciciosActivos_Empresa> lstGEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                // The company's active periods are loaded once per call, not once per invoice.
                // When that list is null, the loop is skipped and every invoice keeps the
                // Ejercicios_Empresa value it came back from the query with. For each invoice, the
                // first period whose start is on or before the invoice date and whose end is on or
                // after it is chosen. Both bounds are inclusive, so an invoice dated exactly on a
                // period's last day belongs to that period. If periods overlap, list order
                // decides. An invoice outside every period gets null.
                if (lstGEN_EjerciciosActivos_Empresa != null)
                {
                    //RECORRER LIST Y OBTENER LOS EJERCICIOS
                    foreach (Modelos_Compras.INTERNO_COM_FacturasCabecera_Listado_Modelo mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo in g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente)
                    {
                        //EJERCICIOS POR FECHA
                        mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Ejercicios_Empresa = lstGEN_EjerciciosActivos_Empresa.Where((m) => m.temporadaFechaFin >= mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Aplicacion.General.Control_Errores)
            {
                // Passes Control_Errores through without wrapping. Any other failure, such as one
                // while loading periods, is wrapped below with this method's path so the caller
                // can tell where it came from.
                throw;
            }
            catch (Exception ex)
            {
                //Control de errores
                Aplicacion.General.Control_Errores control_Errores = new Aplicacion.General.Control_Errores(string.Empty, ex, "COM_FacturasCabecera_Datos/Agregar_Ejercicios_PoridExpediente", true);
                //Devolver error
                throw control_Errores;
            }
        }
        /// <summary>
        /// Metodo usado para obtener una FacturaCabeceraCompra por id, añadir su ejercicio y devolver el Modelo Interno
        /// </summary>
        /// <param name="_lng_id">identificador de la FacturaCabeceraCompra</param>
        /// <returns>modelo listado de FacturasCabeceraCompra</returns>
        public Modelos_Compras.INTERNO_COM_FacturasCabecera_Listado_Modelo Obtener_ParaListado(long _lng_id)
        {
            // Declared before the try so the finally block can close and dispose the context on
            // every exit path.
            EntityFramework.Selsaro_Entities entity = null;
            // Unexpected exceptions in this block are wrapped with the path
            // "COM_FacturasCabecera_Datos/Obtener_ParaListado". Control_Errores instances are
            // rethrown as they are.
            try
            {
                //ENTITY
                entity = new EntityFramework.Selsaro_Entities();
                // With lazy loading off, nothing touched after the finally block can try to query
                // through the disposed context.
                entity.Configuration.LazyLoadingEnabled = false;

                //CONSULTA
                string strSQL =
                   " SELECT " +
                        " id = COM_FacturasCabecera.id, " +
                        " numeroFactura = COM_FacturasCabecera.numeroFactura, " +
                        " fecha = COM_FacturasCabecera.fecha, " +
                        " fechaIntroduccion = COM_FacturasCabecera.fechaIntroduccion, " +
                        " estado = COM_FacturasCabecera.estado, " +
                        " total_sinRetencion = COM_FacturasCabecera.total_sinRetencion, " +
                        " total = COM_FacturasCabecera.total, " +
                        " autoliquidacion = COM_FacturasCabecera.autoliquidacion, " +
                        " descripcion = COM_FacturasCabecera.descripcion, " +
                        " descuentoProntoPago = COM_FacturasCabecera.descuentoProntoPago, " +
                        " total_descuentoProntoPago = COM_FacturasCabecera.total_descuentoProntoPago, " +
                        " descuentoFinalFactura = COM_FacturasCabecera.descuentoFinalFactura, " +
                        " total_descuentoFinalFactura = COM_FacturasCabecera.total_descuentoFinalFactura, " +
                        " noDeclararEnInformativas = COM_FacturasCabecera.noDeclararEnInformativas, " +
                        " facturaArrendamiento = COM_FacturasCabecera.facturaArrendamiento, " +
                        " facturaAduana = COM_FacturasCabecera.facturaAduana, " +
                        " bienesInversion = COM_FacturasCabecera.bienesInversion, " +
                        " gasto = COM_FacturasCabecera.gasto, " +
                        " criterioCaja = COM_FacturasCabecera.criterioCaja, " +
                        " total_retencion = COM_FacturasCabecera.total_retencion, " +
                        " total_retencion_Base = COM_FacturasCabecera.total_retencion_Base, " +
                        " numeroFacturaProveedor = COM_FacturasCabecera.numeroFacturaProveedor, " +
                        " total_bruto = COM_FacturasCabecera.total_bruto, " +
                        " total_baseImponible = COM_FacturasCabecera.total_baseImponible, " +
                        " total_impuesto = COM_FacturasCabecera.total_impuesto, " +
                        " total_recargo = COM_FacturasCabecera.total_recargo, " +
                        " idEmpresa = COM_FacturasCabecera.idEmpresa, " +
                        " idDelegacion = COM_FacturasCabecera.idDelegacion, " +
                        " idProveedor = COM_FacturasCabecera.idProveedor, " +
                        " idFormaPago = COM_FacturasCabecera.idFormaPago, " +
                        " idImpuestoCabecera = COM_FacturasCabecera.idImpuestoCabecera, " +
                        " idEmpleado = COM_FacturasCabecera.idEmpleado, " +
                        " idClaveAnalitica = COM_FacturasCabecera.idClaveAnalitica, " +
                        " idPredefinidoCabecera = COM_FacturasCabecera.idPredefinidoCabecera, " +
                        " idPredefinidoCabecera_Abono = COM_FacturasCabecera.idPredefinidoCabecera_Abono, " +
                        " idExpediente = COM_FacturasCabecera.idExpediente, " +
                        " idContrato = COM_FacturasCabecera.idContrato, " +
                        " idConcepto = COM_FacturasCabecera.idConcepto, " +
                        " idRetencionTipo = COM_FacturasCabecera.idRetencionTipo, " +
                        " Proveedor_Codigo = MAE_Proveedores.codigo, " +
                        " Proveedor_RazonSocial = MAE_Proveedores.razonSocial, " +
                        " Proveedor_NombreComercial = MAE_Proveedores.nombreComercial, " +
                        " Delegacion_Codigo = GEN_Delegaciones.codigo, " +
                        " Delegacion_Descripcion = " +
                            " GEN_Delegaciones.descripcion, " +
                            " Delegacion_FechaBorrado = " +
                                " GEN_Delegaciones.fechaBorrado, " +
                                " Empresa_Codigo = GEN_Empresas.codigo, " +
                                " Empresa_Descripcion = GEN_Empresas.descripcion, " +
                                " Empresa_FechaBorrado = GEN_Empresas.fechaBorrado, " +
                                " ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo, " +
                                " ImpuestoCabecera_Descripcion = " +
                                    " GEN_ImpuestosCabecera.descripcion, " +
                                    " ImpuestoCabecera_FechaBorrado = " +
                                        " GEN_ImpuestosCabecera.fechaBorrado, " +
                                        " RetencionTipo_Codigo = GEN_RetencionesTipos.codigo, " +
                                        " RetencionTipo_Descripcion = " +
                                            " GEN_RetencionesTipos.descripcion, " +
                                            " RetencionTipo_FechaBorrado = " +
                                                " GEN_RetencionesTipos.fechaBorrado, " +
                                                " Empleado_Codigo = MAE_Empleados.codigo, " +
                                                " Empleado_Nombre = MAE_Empleados.nombre, " +
                                                " Empleado_FechaBorrado = MAE_Empleados.fechaBorrado, " +
                                                " FormaPago_Codigo = MAE_FormasPago.codigo, " +
                                                " FormaPago_Nombre = " +
                                                    " MAE_FormasPago.descripcion, " +
                                                    " FormaPago_FechaBorrado = " +
                                                        " MAE_FormasPago.fechaBorrado, " +
                                                        " PredefinidoCabeceraFactura_Codigo = CTA_PredefinidosCabeceras.codigo, " +
                                                        " PredefinidoCabeceraFactura_Descripcion = CTA_PredefinidosCabeceras.descripcion, " +
                                                        " PredefinidoCabeceraFactura_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado, " +
                                                        " PredefinidoCabeceraAbono_Codigo = CTA_PredefinidosCabecerasAUX1.codigo, " +
                                                        " PredefinidoCabeceraAbono_Descripcion = CTA_PredefinidosCabecerasAUX1.descripcion, " +
                                                        " PredefinidoCabeceraAbono_FechaBorrado = CTA_PredefinidosCabecerasAUX1.fechaBorrado, " +
                                                        " ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo, " +
                                                        " ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion, " +
                                                        " ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado, " +
                                                        " Expediente_Codigo = CASE WHEN ( NOT CTG_Expedientes.numero IS NULL ) THEN CTG_Expedientes.numero ELSE NULL END, " +
                                                        " Expediente_Descripcion = CTG_Expedientes.descripcion, " +
                                                        " Expediente_FechaBorrado = CTG_Expedientes.fechaBorrado, " +
                                                        " Contrato_Codigo = CTP_Contratos.codigo, " +
                                                        " Contrato_Descripcion = CTP_Contratos.objetoContrato, " +
                                                        " Contrato_FechaBorrado = " +
                                                            " CTP_Contratos.fechaBorrado, " +
                                                            " Concepto_Codigo = CTG_Conceptos.codigo, " +
                                                            " Concepto_Descripcion = " +
                                                               " CTG_Conceptos.descripcion, " +
                                                            " Concepto_FechaBorrado = " +
                                                               " CTG_Conceptos.fechaBorrado " +
                " FROM COM_FacturasCabecera " +
                " LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id " +
                " LEFT JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                " LEFT JOIN GEN_RetencionesTipos ON COM_FacturasCabecera.idRetencionTipo = GEN_RetencionesTipos.id " +
                " LEFT JOIN GEN_Empresas ON COM_FacturasCabecera.idEmpresa = GEN_Empresas.id " +
                " LEFT JOIN GEN_ImpuestosCabecera ON COM_FacturasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id " +
                " LEFT JOIN MAE_Empleados ON COM_FacturasCabecera.idEmpleado = MAE_Empleados.id " +
                " LEFT JOIN MAE_FormasPago ON COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                " LEFT JOIN CTA_PredefinidosCabeceras ON COM_FacturasCabecera.idPredefinidoCabecera = CTA_PredefinidosCabeceras.id " +
                " LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabecerasAUX1 ON COM_FacturasCabecera.idPredefinidoCabecera_Abono = CTA_PredefinidosCabecerasAUX1.id " +
                " LEFT JOIN CTA_ClavesAnaliticas ON COM_FacturasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id " +
                " LEFT JOIN CTG_Expedientes ON COM_FacturasCabecera.idExpediente = CTG_Expedientes.id " +
                " LEFT JOIN CTP_Contratos ON COM_FacturasCabecera.idContrato = CTP_Contratos.id " +
                " LEFT JOIN CTG_Conceptos ON COM_FacturasCabecera.idConcepto = CTG_Conceptos.id " +
                " WHERE " +
                    " ( COM_FacturasCabecera.fechaBorrado is null ) " +
                    " AND " +
                        " ( COM_FacturasCabecera.id=@id ) "
                    ;

                //PARÁMETROS
                object[] parametros = new object[]
                {
                    new SqlParameter(
                        "@id",
                         _lng_id
                        )
                };

                //OBTENER RESULTADO
                g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado =
                    entity.Database
                    .SqlQuery<Modelos_Compras.INTERNO_COM_FacturasCabecera_Listado_Modelo>(strSQL, parametros)
                    .FirstOrDefault();

                // The same SELECT and joins as Obtener_PorExpediente, but filtered by the header
                // id and still excluding rows whose fechaBorrado is set. FirstOrDefault yields
                // null when the id does not exist or the invoice is soft-deleted, and takes the
                // first row if several match. The result goes into
                // g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado, which
                // Agregar_Ejercicios_ParaListado reads. When the result is null, the ejercicio
                // step is skipped and null is returned to the caller.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado != null)
                {
                    //AÑADIR EJERCICIOS
                    Agregar_Ejercicios_ParaListado(Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.lng_idEmpresa);
                }
                //OBTENER RESULTADO
                return g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado;
            }
            catch (Aplicacion.General.Control_Errores)
            {
                // Keeps an error already wrapped in Control_Errores as it is, so the helper's
                // context string survives instead of being hidden under this method's.
                throw;
            }
            catch (Exception ex)
            {
                //Control de errores
                Aplicacion.General.Control_Errores control_Errores = new Aplicacion.General.Control_Errores(string.Empty, ex, "COM_FacturasCabecera_Datos/Obtener_ParaListado", true);
                //Devolver error
                throw control_Errores;
            }
            finally
            {
                //FINALLY ENTITY
                entity.Database.Connection.Close();
                // Closes the connection and disposes the context whether a model, null or an
                // exception leaves the method.
                entity.Dispose();
            }
        }
        /// <summary>
        /// Metodo usado para añadir el ejercicio al modelo interno de FacturasCabecera para listado
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">identificador de la empresa seleccionada</param>
        private void Agregar_Ejercicios_ParaListado(long _lng_idEmpresaSeleccionada)
        {
            // Reads and updates g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado, so
            // Obtener_ParaListado must assign it first.
            try
            {
                //OBTENER EJERCICIOS ACTIVOS DE LA EMPRESA
                List<Clases.GEN_EjerciciosActivos_Empresa> lstGEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                // The period rule is the same as in the expediente helper: the first active period
                // of the company with start ≤ invoice date ≤ end, bounds inclusive, or null when
                // no period contains the date. The active-period list is loaded before the model
                // is checked for null.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado != null)
                {

                    //EJERCICIOS POR FECHA
                    g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado.Ejercicios_Empresa = lstGEN_EjerciciosActivos_Empresa.Where((m) => m.temporadaFechaFin >= g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado.fecha && m.temporadaFechaInicio <= g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado.fecha).FirstOrDefault();
                }
            }
            catch (Aplicacion.General.Control_Errores)
            {
                // Control_Errores passes through unchanged. Other exceptions are wrapped with
                // "COM_FacturasCabecera_Datos/Agregar_Ejercicios_ParaListado" and rethrown to
                // Obtener_ParaListado, whose first catch then passes them on unchanged.
                throw;
            }
            catch (Exception ex)
            {
                //Control de errores
                Aplicacion.General.Control_Errores control_Errores = new Aplicacion.General.Control_Errores(string.Empty, ex, "COM_FacturasCabecera_Datos/Agregar_Ejercicios_ParaListado", true);
                //Devolver error
                throw control_Errores;
            }
        }
        #endregion
        #region CONSULTAS
        #region CONSULTAS_Contabilidad
        /// <summary>
        /// Metodo usado para obtener la cartera de compras por proveedor
        /// </summary>
        /// <param name="_lng_idProveedor">identificador del proveedor</param>
        /// <param name="_lng_idEmpresa">empresa activa</param>
        /// <returns>cartera de compras por proveedor</returns>
        public List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo> CTU_Cartera_Compras_Obtener_Por_Proveedor(long _lng_idProveedor, long _lng_idEmpresa)
        {
            // Both lists are created before the try. If no supplier is given, the empty auxiliary
            // list still goes to the fill step instead of null.
            EntityFramework.Selsaro_Entities entity = null;
            //Crear la lista del modelo para mandar listado
            List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo> lstInterno_CTU_Cartera_Compras_Modelo = new List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo>();
            //Crear la lista auxiliar con el resultado de la consulta
            List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo> lstInterno_CTU_Cartera_Compras_Modelo_AUX1 = new List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo>();
            // Errors from the query or from CTU_Cartera_Compras_Rellenar_EjerciciosSaldos end up
            // in the catch blocks below. Unless they are already Control_Errores, they are wrapped
            // with this method's path.
            try
            {
                //ENTITY
                entity = new EntityFramework.Selsaro_Entities();
                // Lazy loading is disabled so no deferred query can run through this context after
                // it is disposed.
                entity.Configuration.LazyLoadingEnabled = false;

                //SI SE INDICA PROVEEDOR
                if (_lng_idProveedor > -1)
                {
                    //CONSULTA AUX
                    string strSQLAUX =
                CTU_Cartera_Compras_Consulta()
                    .Replace("XXXXXXXX_1", "COM_FacturasCabecera.idProveedor =@idProveedor ")
                    .Replace("XXXXXXXX_4", "COM_FacturasCabecera.idProveedor =@idProveedor ")
                    .Replace("XXXXXXXX_5", "COM_FacturasCabecera.idProveedor =@idProveedor ")
                    .Replace("XXXXXXXX_6", "COM_FacturasCabecera.idProveedor =@idProveedor ")
                ;

                    //Parámetros
                    object[] parametros =
                    new object[]
                    {
                        new SqlParameter("@idProveedor",_lng_idProveedor)
                    };

                    // Only values above -1 run the query, so 0 counts as a supplier id and -1 or
                    // lower skips it. Example: with -1, no SQL is sent and the fill step receives
                    // an empty list. Replace is a plain text substitution, so the markers
                    // XXXXXXXX_1, _4, _5 and _6 must appear literally in the template. Each of
                    // them becomes the same supplier filter. All four filters refer to
                    // @idProveedor, so one SqlParameter supplies the value to every spot, and the
                    // id is never pasted into the SQL text. The rows must be materialized with
                    // ToList while the context is still open.
                    lstInterno_CTU_Cartera_Compras_Modelo_AUX1 =
                        entity.Database
                       .SqlQuery<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo>(strSQLAUX, parametros)
                       .ToList();
                }

                //RELLENAR EJERCICIOS Y SALDOS
                lstInterno_CTU_Cartera_Compras_Modelo = CTU_Cartera_Compras_Rellenar_EjerciciosSaldos(lstInterno_CTU_Cartera_Compras_Modelo_AUX1, _lng_idEmpresa);


                //OBTENER RESULTADO
                return lstInterno_CTU_Cartera_Compras_Modelo;
            }
            catch (Aplicacion.General.Control_Errores)
            {
                // Rethrows Control_Errores as it is, so an error raised and wrapped inside the
                // fill step keeps its original context.
                throw;
            }
            catch (Exception ex)
            {
                //Control de errores
                Aplicacion.General.Control_Errores control_Errores = new Aplicacion.General.Control_Errores(string.Empty, ex, "COM_FacturasCabecera_Datos/CTU_Cartera_Compras_Obtener_Por_Proveedor", true);
                //Devolver error
                throw control_Errores;
            }
            finally
            {
                //FINALLY ENTITY
                entity.Database.Connection.Close();
                // Closes the connection and disposes the context on every exit, including when no
                // query was run because the supplier id was below 0.
                entity.Dispose();
            }
        }
        /// <summary>
        /// Metodo usado para obtener la cartera de compras por FacturaCabeceraCompra
        /// </summary>
        /// <param name="_lng_idFacturaCabeceraCompra">identificador de la FacturaCabeceraCompra</param>
        /// <param name="_lng_idEmpresa">empresa activa</param>
        /// <returns>cartera de compras por FacturaCabeceraCompra</returns>
        public List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo> CTU_Cartera_Compras_Obtener_Por_FacturaCabeceraCompra(long _lng_idFacturaCabeceraCompra, long _lng_idEmpresa)
        {
            // Created before the try so the finally block can dispose it. The two lists are also
            // created first, so the fill step always receives a list.
            EntityFramework.Selsaro_Entities entity = null;
            //Crear la lista del modelo para mandar listado
            List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo> lstInterno_CTU_Cartera_Compras_Modelo = new List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo>();
            //Crear la lista auxiliar con el resultado de la consulta
            List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo> lstInterno_CTU_Cartera_Compras_Modelo_AUX1 = new List<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo>();
            // Any non-Control_Errores failure from the query or the fill step is wrapped with this
            // method's path before being rethrown.
            try
            {
                //ENTITY
                entity = new EntityFramework.Selsaro_Entities();
                // Lazy loading is disabled so no navigation access can try to use the context
                // after the finally block has disposed it.
                entity.Configuration.LazyLoadingEnabled = false;

                //SI SE INDICA FACTURA
                if (_lng_idFacturaCabeceraCompra > -1)
                {
                    //CONSULTA AUX
                    string strSQLAUX =
                CTU_Cartera_Compras_Consulta()
                    .Replace("XXXXXXXX_1", "COM_FacturasCabecera.id =@idFacturaCabecera ")
                    .Replace("XXXXXXXX_4", "COM_FacturasCabecera.id =@idFacturaCabecera ")
                    .Replace("XXXXXXXX_5", "COM_FacturasCabecera.id =@idFacturaCabecera ")
                    .Replace("XXXXXXXX_6", "COM_FacturasCabecera.id =@idFacturaCabecera ")
                ;

                    //Parámetros
                    object[] parametros =
                    new object[]
                    {
                        new SqlParameter("@idFacturaCabecera",_lng_idFacturaCabeceraCompra)
                    };

                    // The same template and markers as the supplier variant, but each marker
                    // becomes a filter on the invoice header id through one shared
                    // @idFacturaCabecera parameter. A value of -1 or lower skips the database
                    // call, and the fill step then works on an empty list. Example: with id 0, the
                    // query still runs, because only values greater than -1 pass. The company id
                    // passed to the fill step comes from the caller's _lng_idEmpresa argument, not
                    // from the global values model.
                    lstInterno_CTU_Cartera_Compras_Modelo_AUX1 =
                        entity.Database
                       .SqlQuery<Modelos_Contabilidad.INTERNO_CTU_Cartera_Compras_Modelo>(strSQLAUX, parametros)
                       .ToList();
                }

                //RELLENAR EJERCICIOS Y SALDOS
                lstInterno_CTU_Cartera_Compras_Modelo = CTU_Cartera_Compras_Rellenar_EjerciciosSaldos(lstInterno_CTU_Cartera_Compras_Modelo_AUX1, _lng_idEmpresa);

                //OBTENER RESULTADO
                return lstInterno_CTU_Cartera_Compras_Modelo;
            }
            catch (Aplicacion.General.Control_Errores)
            {
                // Passes an existing Control_Errores up unchanged instead of wrapping it again
                // under this method's name.
                throw;
            }
            catch (Exception ex)
            {
                //Control de errores
                Aplicacion.General.Control_Errores control_Errores = new Aplicacion.General.Control_Errores(string.Empty, ex, "COM_FacturasCabecera_Datos/CTU_Cartera_Compras_Obtener_Por_FacturaCabeceraCompra", true);
                //Devolver error
                throw control_Errores;
            }
            finally
            {
                //FINALLY ENTITY
                entity.Database.Connection.Close();
                // Disposes the context after closing its connection, on both the success path and
                // the rethrow path.
                entity.Dispose();
            }
        }
        #endregion
        #endregion
    }
}
