/*
 * Reads invoice header summaries from COM_FacturasCabecera with a hand-built SQL query and returns
 * them as untyped lists. Both public methods open their own Selsaro_Entities context and pass
 * ConsultaRellenar_Listado the selected company and a list of related company ids that
 * Datos_Generales returns for this entity's type name. They read the result from the
 * g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo field rather than from a return value, so the
 * query must run before that field is read. ConsultaRellenar_Listado turns the parent-option
 * filters into WHERE conditions and SQL parameters, and joins related tables only for the
 * requested fields. It then calls Agregar_OtrosDatos, which adds each row's fiscal year and
 * payment totals to that same shared list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        #region Métodos públicos
        /// <summary>
        /// Obtiene el listado resumen de registros de la tabla COM_FacturasCabecera.
        /// </summary>
        public override List<Object> Obtener_Listado(long _lng_idEmpresaSeleccionada,
                                                     long _lng_idEjercicioActual,
                                                     List<String> _lst_CamposConRelacionABuscar,
                                                     List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                     List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // -1 tells ConsultaRellenar_Listado not to filter by a single id. Because _lst_ids is
            // also passed as null, the id condition becomes 1 = 1, so every undeleted row of the
            // permitted companies can be returned, subject to the other filters.
            const long c_lng_Id_NoBuscar = -1;

            // Declared outside the try so that the finally block can close and dispose it.
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<Object> lst_Resultado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off on this short-lived context; the rows come only
                // from the raw SQL query that ConsultaRellenar_Listado runs.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // This call fills the g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo field
                // instead of returning a list, and the check that follows reads that field, so the
                // call must come first. Each related company id obtained here widens the company
                // condition with an OR ... IN clause.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities: obj_Selsaro_Entities,
                                        _lng_idEmpresaSeleccionada: _lng_idEmpresaSeleccionada,
                                        _lng_idEjercicioActual: _lng_idEjercicioActual,
                                        _lst_idEmpresasRelacionadas: Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name),
                                        _lst_CamposConRelacionABuscar: _lst_CamposConRelacionABuscar,
                                        _lng_id: c_lng_Id_NoBuscar,
                                        _lst_ids: null,
                                        _lst_INTERNO_Filtro_OpcionPadre_Modelo: _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                        _lst_INTERNO_Filtro_Modelo: _lst_INTERNO_Filtro_Modelo); if (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Count() > 0)
                {
                    // Casts each model to Object to fit the base-class signature. When the query
                    // finds no rows, lst_Resultado stays null, so callers get null rather than an
                    // empty list.
                    lst_Resultado = g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Cast<Object>().ToList();
                }
            }

            catch (Control_Errores exc_Control_Errores)
            {
                // A Control_Errores is already wrapped, so it is rethrown unchanged and never
                // wrapped a second time.
                throw;
            }

            catch (Exception ex)
            {
                // Any other exception is wrapped in Control_Errores, labelled with the class and
                // method name as its location.
                throw new Control_Errores("", ex, nameof(COM_FacturasCabecera_Datos) + "/" + nameof(Obtener_Listado), true);
            }

            finally
            {
                // Runs on success and on error alike: the connection is closed first and then the
                // context is disposed.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            // Null when nothing matched; otherwise a List<Object> holding every row from the
            // query.
            return lst_Resultado;
        }

        /// <summary>
        /// Obtiene un registro resumen de la entidad COM_FacturasCabecera.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada,
                                                       long _lng_idEjercicioActual,
                                                       List<String> _lst_CamposConRelacionABuscar,
                                                       List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                       List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
                                                       long _lng_id,
                                                       List<long> _lst_ids)
        {
            // Declared outside the try so that the finally block can close and dispose it.
            Selsaro_Entities obj_Selsaro_Entities = null;
            Object obj_Resultado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off here as well; the data comes only from the raw SQL
                // query.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Runs the same query as Obtener_Listado but applies the caller's id filter. A
                // _lng_id above -1 selects that single row, and _lst_ids is then ignored.
                // Otherwise, a non-empty _lst_ids limits the result to those ids. For example,
                // _lng_id = 15 adds COM_FacturasCabecera.id=@id with @id = 15.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities: obj_Selsaro_Entities,
                                        _lng_idEmpresaSeleccionada: _lng_idEmpresaSeleccionada,
                                        _lng_idEjercicioActual: _lng_idEjercicioActual,
                                        _lst_idEmpresasRelacionadas: Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name),
                                        _lst_CamposConRelacionABuscar: _lst_CamposConRelacionABuscar,
                                        _lng_id: _lng_id,
                                        _lst_ids: _lst_ids,
                                        _lst_INTERNO_Filtro_OpcionPadre_Modelo: _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                        _lst_INTERNO_Filtro_Modelo: _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Count() > 0)
                {
                    // Returns the whole matching list as a List<Object>, not a single element,
                    // even when only one id was asked for. With no match, obj_Resultado stays
                    // null.
                    obj_Resultado = g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Cast<Object>().ToList();
                }
            }

            catch (Control_Errores exc_Control_Errores)
            {
                // A Control_Errores is rethrown unchanged so that it is not wrapped twice.
                throw;
            }

            catch (Exception ex)
            {
                // Any other exception is wrapped, labelled with this method's name.
                throw new Control_Errores("", ex, nameof(COM_FacturasCabecera_Datos) + "/" + nameof(Obtener_RegistroListado), true);
            }

            finally
            {
                // Closes the connection and disposes the context whether or not the query
                // succeeded.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_Resultado;
        }
        #endregion

        #region Métodos protegidos
        /// <summary>
        /// Ejecuta la consulta a la base de datos de la entidad COM_FacturasCabecera.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities,
                                                         long _lng_idEmpresaSeleccionada,
                                                         long _lng_idEjercicioActual,
                                                         List<long> _lst_idEmpresasRelacionadas,
                                                         List<string> _lst_CamposConRelacionABuscar,
                                                         long _lng_id,
                                                         List<long> _lst_ids,
                                                         List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                         List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Parameters are collected alongside the text. Each one is added below under the
                // same test that put its placeholder into the SQL; a placeholder without a
                // matching parameter makes the query fail.
                List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                // Built up front, but spliced into the SQL only when _lst_idEmpresasRelacionadas
                // is non-null and non-empty. These ids go into the text as an IN list, not as
                // parameters.
                String str_Cadena = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                #region Variables
                // -1 means no filter. A matching parent-option entry replaces it, and any value of
                // 0 or above then switches on the idProveedor condition. lng_idEmpleado and
                // lng_idDelegacion below follow the same rule.
                long lng_idProveedor = -1;
                long lng_idEmpleado = -1;
                // Becomes true only when an idEjercicio filter resolves to an existing fiscal
                // year; only then are the two dates below used.
                bool bol_BuscarFechaActivo = false;
                DateTime? dtt_fechaMinima = null;
                DateTime? dtt_fechaMaxima = null;
                // Holds the id to exclude. Whether the exclusion applies is decided by
                // str_NombreCampoFacturaCabecera, not by this value.
                long lng_idFacturaCabecera = -1;
                String str_NombreCampoFacturaCabecera = "";
                // An empty or whitespace-only string means no estado condition.
                var dtt_estado = "";
                // Null means no pending-amount filter. True keeps only rows with a non-zero
                // Importe_Pendiente, and false behaves like null.
                var bol_Importe_Pendiente = (bool?)null;
                long lng_idDelegacion = -1;
                #endregion

                #region Where y Lotes
                // Each entry is matched by NOMBRE_CAMPO against the first branch that fits, and
                // names that match no branch are ignored. When the same name appears twice, the
                // later entry overwrites the value from the earlier one.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(COM_FacturasCabecera.idProveedor)))
                        {
                            lng_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        }

                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(COM_FacturasCabecera.idEmpleado)))
                        {
                            lng_idEmpleado = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        }

                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // An idEjercicio filter is turned into that fiscal year's season start
                            // and end dates. If the lookup returns null, no date condition is
                            // added.
                            var obj_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);

                            if (obj_GEN_EjerciciosActivos_Empresa != null)
                            {
                                bol_BuscarFechaActivo = true;
                                dtt_fechaMinima = obj_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                dtt_fechaMaxima = obj_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(COM_FacturasCabecera.idDelegacion)))
                        {
                            // Restricts the rows to this delegation through @idDelegacion.
                            lng_idDelegacion = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        }

                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                        {
                            // This option excludes one invoice, whose VALOR becomes
                            // @idFacturaCabecera in an id<> condition. The condition is switched
                            // on by storing the field name, so even an id of -1 is applied.
                            lng_idFacturaCabecera = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_NombreCampoFacturaCabecera = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }

                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(COM_FacturasCabecera.estado)))
                        {
                            // VALOR_AUXILIAR is cast to string. Later it removes rows with that
                            // estado (estado<>@estado) instead of selecting them.
                            dtt_estado = (string)mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("Importe_Pendiente"))
                        {
                            // VALOR_AUXILIAR is cast to bool. This filter is applied in memory
                            // after the query, not in SQL.
                            bol_Importe_Pendiente = (bool)mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                        }
                    }
                }
                #endregion

                #region Consultar

                // Optional relation columns always appear in the SELECT. When a key is missing
                // from _lst_CamposConRelacionABuscar, the column is filled with '' or NULL and its
                // LEFT JOIN is left out, so rows always map to
                // INTERNO_COM_FacturasCabecera_Listado_Modelo with the same columns. The four
                // Proveedor keys share one join. Concepto is the last item and has no trailing
                // comma. Bolsa is 1 when the current user has a COM_FacturasCabecera_Bolsa row for
                // the invoice; without one the joined id is NULL, so the test fails and Bolsa is
                // 0. Each unused WHERE condition becomes 1 = 1 so the AND chain stays valid.
                String str_Consulta = " SELECT " +
                                                      "id = COM_FacturasCabecera.id," +
                                                      "numeroFactura = COM_FacturasCabecera.numeroFactura," +
                                                      "fecha = COM_FacturasCabecera.fecha," +
                                                      "fechaIntroduccion = COM_FacturasCabecera.fechaIntroduccion," +
                                                      "estado = COM_FacturasCabecera.estado," +
                                                      "total_sinRetencion = COM_FacturasCabecera.total_sinRetencion," +
                                                      "total = COM_FacturasCabecera.total," +
                                                      "autoliquidacion = COM_FacturasCabecera.autoliquidacion," +
                                                      "descripcion = COM_FacturasCabecera.descripcion," +
                                                      "descuentoProntoPago = COM_FacturasCabecera.descuentoProntoPago," +
                                                      "total_descuentoProntoPago = COM_FacturasCabecera.total_descuentoProntoPago," +
                                                      "descuentoFinalFactura = COM_FacturasCabecera.descuentoFinalFactura," +
                                                      "total_descuentoFinalFactura = COM_FacturasCabecera.total_descuentoFinalFactura," +
                                                      "noDeclararEnInformativas = COM_FacturasCabecera.noDeclararEnInformativas," +
                                                      "facturaArrendamiento = COM_FacturasCabecera.facturaArrendamiento," +
                                                      "facturaAduana = COM_FacturasCabecera.facturaAduana," +
                                                      "bienesInversion = COM_FacturasCabecera.bienesInversion," +
                                                      "gasto = COM_FacturasCabecera.gasto," +
                                                      "criterioCaja = COM_FacturasCabecera.criterioCaja," +
                                                      "total_retencion = COM_FacturasCabecera.total_retencion," +
                                                      "total_retencion_Base = COM_FacturasCabecera.total_retencion_Base," +
                                                      "numeroFacturaProveedor = COM_FacturasCabecera.numeroFacturaProveedor," +
                                                      "total_bruto = COM_FacturasCabecera.total_bruto," +
                                                      "total_baseImponible = COM_FacturasCabecera.total_baseImponible," +
                                                      "total_impuesto = COM_FacturasCabecera.total_impuesto," +
                                                      "total_recargo = COM_FacturasCabecera.total_recargo," +
                                                      "Bolsa = (CASE WHEN COM_FacturasCabecera_Bolsa_Filtrado.id > -1 THEN convert(bit,1) ELSE convert(bit,0) END)," +

                                                       "idEmpresa = COM_FacturasCabecera.idEmpresa,idDelegacion = COM_FacturasCabecera.idDelegacion,idProveedor = COM_FacturasCabecera.idProveedor,idFormaPago = COM_FacturasCabecera.idFormaPago,idImpuestoCabecera = COM_FacturasCabecera.idImpuestoCabecera,idEmpleado = COM_FacturasCabecera.idEmpleado,idClaveAnalitica = COM_FacturasCabecera.idClaveAnalitica,idPredefinidoCabecera = COM_FacturasCabecera.idPredefinidoCabecera,idPredefinidoCabecera_Abono = COM_FacturasCabecera.idPredefinidoCabecera_Abono,idExpediente = COM_FacturasCabecera.idExpediente,idContrato = COM_FacturasCabecera.idContrato,idConcepto = COM_FacturasCabecera.idConcepto,idRetencionTipo = COM_FacturasCabecera.idRetencionTipo," +

                                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
                                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
                                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
                                                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_CIF") ? "Proveedor_CIF = MAE_Proveedores.cif," : "Proveedor_CIF = '',") +
                                                        (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion =GEN_Delegaciones.descripcion,Delegacion_FechaBorrado =GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL, ") +
                                                         (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? "RetencionTipo_Codigo = GEN_RetencionesTipos.codigo,RetencionTipo_Descripcion =GEN_RetencionesTipos.descripcion,RetencionTipo_FechaBorrado =GEN_RetencionesTipos.fechaBorrado," : "RetencionTipo_Codigo = '',RetencionTipo_Descripcion = '',RetencionTipo_FechaBorrado = NULL, ") +
                                                        (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL, ") +
                                                         (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion =GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado =GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL, ") +
                                                          (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL, ") +
                                                            (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? "FormaPago_Codigo = MAE_FormasPago.codigo,FormaPago_Nombre =MAE_FormasPago.descripcion,FormaPago_FechaBorrado =MAE_FormasPago.fechaBorrado," : "FormaPago_Codigo = '',FormaPago_Nombre = '',FormaPago_FechaBorrado = NULL, ") +
                                                             (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? "PredefinidoCabeceraFactura_Codigo = CTA_PredefinidosCabeceras.codigo,PredefinidoCabeceraFactura_Descripcion = CTA_PredefinidosCabeceras.descripcion,PredefinidoCabeceraFactura_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraFactura_Codigo = '',PredefinidoCabeceraFactura_Descripcion = '',PredefinidoCabeceraFactura_FechaBorrado = NULL, ") +
                                                              (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? "PredefinidoCabeceraAbono_Codigo = CTA_PredefinidosCabeceras_1.codigo,PredefinidoCabeceraAbono_Descripcion = CTA_PredefinidosCabeceras_1.descripcion,PredefinidoCabeceraAbono_FechaBorrado = CTA_PredefinidosCabeceras_1.fechaBorrado," : "PredefinidoCabeceraAbono_Codigo = '',PredefinidoCabeceraAbono_Descripcion = '',PredefinidoCabeceraAbono_FechaBorrado = NULL, ") +
                                                               (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado," : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL, ") +
                                                               (_lst_CamposConRelacionABuscar.Contains("Expediente") ? "Expediente_Codigo = CTG_Expedientes.numero,Expediente_Descripcion = CTG_Expedientes.descripcion,Expediente_FechaBorrado = CTG_Expedientes.fechaBorrado," : "Expediente_Codigo = null,Expediente_Descripcion = '',Expediente_FechaBorrado = NULL, ") +
                                                               (_lst_CamposConRelacionABuscar.Contains("Contrato") ? "Contrato_Codigo = CTP_Contratos.codigo,Contrato_Descripcion = CTP_Contratos.objetoContrato,Contrato_FechaBorrado =CTP_Contratos.fechaBorrado," : "Contrato_Codigo = '',Contrato_Descripcion = '',Contrato_FechaBorrado = NULL, ") +
                                                                (_lst_CamposConRelacionABuscar.Contains("Concepto") ? "Concepto_Codigo = CTG_Conceptos.codigo,Concepto_Descripcion =CTG_Conceptos.descripcion,Concepto_FechaBorrado =CTG_Conceptos.fechaBorrado" : "Concepto_Codigo = '',Concepto_Descripcion = '',Concepto_FechaBorrado = NULL ") +



                                                " FROM COM_FacturasCabecera" +
                                                " LEFT JOIN ( SELECT COM_FacturasCabecera_Bolsa.id," +
                                                                   "COM_FacturasCabecera_Bolsa.idUsuario," +
                                                                   "COM_FacturasCabecera_Bolsa.idFacturaCabecera" +
                                                            " FROM COM_FacturasCabecera_Bolsa" +
                                                            " WHERE COM_FacturasCabecera_Bolsa.idUsuario=" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() +
                                                            " ) AS COM_FacturasCabecera_Bolsa_Filtrado ON COM_FacturasCabecera_Bolsa_Filtrado.idFacturaCabecera=COM_FacturasCabecera.id" +
                                                ((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_CIF")) ? " LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? " LEFT JOIN GEN_RetencionesTipos ON COM_FacturasCabecera.idRetencionTipo = GEN_RetencionesTipos.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_FacturasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_FacturasCabecera.idEmpleado = MAE_Empleados.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? " LEFT JOIN MAE_FormasPago ON COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_FacturasCabecera.idPredefinidoCabecera = CTA_PredefinidosCabeceras.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? " LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabeceras_1 ON COM_FacturasCabecera.idPredefinidoCabecera_Abono = CTA_PredefinidosCabeceras_1.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_FacturasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("Expediente") ? " LEFT JOIN CTG_Expedientes ON COM_FacturasCabecera.idExpediente = CTG_Expedientes.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("Contrato") ? " LEFT JOIN CTP_Contratos ON COM_FacturasCabecera.idContrato = CTP_Contratos.id" : "") +
                                                (_lst_CamposConRelacionABuscar.Contains("Concepto") ? " LEFT JOIN CTG_Conceptos ON COM_FacturasCabecera.idConcepto = CTG_Conceptos.id" : "") +

                                                " WHERE " +
                                                " ( COM_FacturasCabecera.fechaBorrado is null ) AND " +

                                               " ( COM_FacturasCabecera.idEmpresa=@idEmpresa" + ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0) ? " OR COM_FacturasCabecera.idEmpresa in (" + str_Cadena + ") " : " ") + " ) AND " +

                                               " ( " + (_lng_id > -1 ? "COM_FacturasCabecera.id=@id " : ((_lst_ids != null && _lst_ids.Count > 0) ? "COM_FacturasCabecera.id in (" + Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") " : " 1 = 1 ")) + " ) AND " +
                                               " ( " + (bol_BuscarFechaActivo ? "COM_FacturasCabecera.fecha <=@TemporadaFin AND COM_FacturasCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) AND " +
                                               " ( " + (str_NombreCampoFacturaCabecera != "" ? "COM_FacturasCabecera.id<>@idFacturaCabecera  " : "  1 = 1 ") + " ) AND " +
                                               " ( " + (lng_idProveedor > -1 ? "COM_FacturasCabecera.idProveedor=@idProveedor  " : "  1 = 1 ") + " ) AND " +
                                               " ( " + (lng_idEmpleado > -1 ? "COM_FacturasCabecera.idEmpleado=@idEmpleado  " : "  1 = 1 ") + " ) AND " +
                                               " ( " + (dtt_estado.Trim().Length > 0 ? "COM_FacturasCabecera.estado<>@estado " : " 1 = 1 ") + " ) AND " +
                                               " ( " + (lng_idDelegacion > -1 ? "COM_FacturasCabecera.idDelegacion=@idDelegacion" : " 1 = 1 ") + " )";
                #endregion

                // The company condition is always present, so @idEmpresa is always added.
                lst_SqlParameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // Mirrors the id branch of the WHERE clause. Only a _lng_id above -1 uses @id; the
                // _lst_ids branch writes its ids straight into the text.
                if (_lng_id > -1)
                {
                    lst_SqlParameter.Add(new SqlParameter("@id", _lng_id));
                }
                // Both dates come from the fiscal year found in the filter loop, and fecha must
                // lie between them with both ends included.
                if (bol_BuscarFechaActivo)
                {
                    lst_SqlParameter.Add(new SqlParameter("@TemporadaFin", dtt_fechaMaxima.Value));
                    lst_SqlParameter.Add(new SqlParameter("@TemporadaInicio", dtt_fechaMinima.Value));
                }

                // Tested on the stored field name rather than on the id, matching the condition in
                // the WHERE text.
                if (str_NombreCampoFacturaCabecera != "")
                {
                    lst_SqlParameter.Add(new SqlParameter("@idFacturaCabecera", lng_idFacturaCabecera));
                }

                // The delegation, proveedor and empleado parameters use the same greater-than -1
                // test that added their conditions.
                if (lng_idDelegacion > -1)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idDelegacion", lng_idDelegacion));
                }

                if (lng_idProveedor > -1)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idProveedor", lng_idProveedor));
                }

                if (lng_idEmpleado > -1)
                {
                    lst_SqlParameter.Add(new SqlParameter("@idEmpleado", lng_idEmpleado));
                }

                // A blank estado adds neither the condition nor its parameter.
                if (dtt_estado.Trim().Length > 0)
                {
                    lst_SqlParameter.Add(new SqlParameter("@estado", dtt_estado));
                }

                // Runs the query text with its parameters and replaces the shared list, so results
                // left by an earlier call on this instance are discarded here.
                g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Listado_Modelo>(str_Consulta, lst_SqlParameter.ToArray()).ToList();
                if (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Count() > 0)
                {
                    // Enrichment runs only for non-empty results. Passing true makes
                    // Agregar_OtrosDatos also load the payment totals.
                    Agregar_OtrosDatos(_lng_idEmpresaSeleccionada, true);
                    // Applied after Agregar_OtrosDatos so the filter sees the enriched rows. It
                    // can leave the shared list empty, and the public methods then return null.
                    if (bol_Importe_Pendiente != null && (bool)bol_Importe_Pendiente)
                    {
                        g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo = g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Where(m => m.Importe_Pendiente != 0).ToList();
                    }
                }
            }

            catch (Control_Errores exc_Control_Errores)
            {
                // A Control_Errores is rethrown as is so that the caller sees the original
                // location.
                throw;
            }

            catch (Exception ex)
            {
                // Other exceptions are wrapped with this method's name before they reach the
                // public methods, whose first catch rethrows them unchanged.
                throw new Control_Errores("", ex, nameof(COM_FacturasCabecera_Datos) + "/" + nameof(ConsultaRellenar_Listado), true);
            }
        }

        /// <summary>
        /// Changes the rows of g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo in place, so that
        /// list must already be filled. Each row gets the company fiscal year that contains its
        /// fecha. When _bol_AlgoPendiente is true and totals come back, each row also gets its
        /// vencimientos, pagos and devoluciones totals.
        /// </summary>
        private void Agregar_OtrosDatos(long _lng_idEmpresaSeleccionada, bool? _bol_AlgoPendiente)
        {
            try
            {
                List<AUX_FacturasCabecera_Importes_Modelo> lst_AUX_FacturasCabecera_Importes_Modelo = null;
                bool bol_Hacer = false;
                // Totals are requested once for all row ids, not once per row. bol_Hacer stays
                // false when the answer is null or empty, and that skips the per-row copy below.
                if (_bol_AlgoPendiente.HasValue && (bool)_bol_AlgoPendiente)
                {
                    lst_AUX_FacturasCabecera_Importes_Modelo = Obtener_ImportesTotales(g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo.Select(m => m.id).ToList());
                    if (lst_AUX_FacturasCabecera_Importes_Modelo != null && lst_AUX_FacturasCabecera_Importes_Modelo.Count > 0)
                    {
                        bol_Hacer = true;
                    }
                }
                // Loaded once per call. A null list leaves Ejercicios_Empresa untouched on every
                // row.
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                AUX_FacturasCabecera_Importes_Modelo mdl_AUX_FacturasCabecera_Importes_Modelo = null;
                foreach (INTERNO_COM_FacturasCabecera_Listado_Modelo mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo in g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo)
                {
                    if (lst_GEN_EjerciciosActivos_Empresa != null)
                    {
                        // Picks the first fiscal year whose start and end dates enclose fecha,
                        // with both ends included. An invoice dated exactly on a year's end date
                        // still matches, and an invoice outside every year gets null.
                        mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                    // Checked per row, but the outcome is the same for every row because it
                    // depends only on values fixed before the loop.
                    if (_bol_AlgoPendiente.HasValue && (bool)_bol_AlgoPendiente && bol_Hacer)
                    {
                        // A linear search for each row, so the cost grows with the number of rows
                        // times the number of totals. Rows without a matching IdFacturaCabecera
                        // keep their previous amounts.
                        mdl_AUX_FacturasCabecera_Importes_Modelo = lst_AUX_FacturasCabecera_Importes_Modelo.Where(m => m.IdFacturaCabecera == mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.id).FirstOrDefault();
                        if (mdl_AUX_FacturasCabecera_Importes_Modelo != null)
                        {
                            mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Importe_Vencimientos = mdl_AUX_FacturasCabecera_Importes_Modelo.Total_Importe_Vencimientos;
                            mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Importe_Pagos = mdl_AUX_FacturasCabecera_Importes_Modelo.Total_Importe_Pagos;
                            mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Importe_Devoluciones = mdl_AUX_FacturasCabecera_Importes_Modelo.Total_Importe_Devoluciones;

                        }
                    }
                }
            }
            
            
            catch (Control_Errores exc_Control_Errores)
            {
                throw;
            }

            catch (Exception ex)
            {
                // Any other exception is wrapped with this method's name; ConsultaRellenar_Listado
                // then rethrows it as a Control_Errores.
                throw new Control_Errores("", ex, nameof(COM_FacturasCabecera_Datos) + "/" + nameof(Agregar_OtrosDatos), true);
            }
        }
        #endregion
    }
}
