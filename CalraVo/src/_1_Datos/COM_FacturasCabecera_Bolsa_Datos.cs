/*
 * Keeps a per-user bag of purchase invoice headers in COM_FacturasCabecera_Bolsa, with a way to
 * list the bagged invoices, add invoices to it and remove them. Every read and write is tied to
 * the id of the validated user in Variables.G_MDL_USUARIOVALIDADO_MODELO. Obtener_Listado and
 * Obtener_RegistroListado each open their own context and call ConsultaRellenar_Listado. That
 * method builds and runs the SQL and stores the rows in the shared field
 * g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo. It then calls Agregar_Ejercicios to
 * attach a matching exercise to each row, and the public method copies the field out as objects.
 * Grabar and Borrar(object) each take a List<long> of invoice ids and run one SQL command.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    #region CLASE PRINCIPAL
    /// <summary>
    /// Data layer for the invoice bag. Only the listing methods, Grabar and Borrar(object) touch
    /// the database. The secondary listing, F3, Obtener and id-based Borrar overrides return null
    /// or have empty bodies.
    /// </summary>
    public class COM_FacturasCabecera_Bolsa_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region CAMPOS

        /// <summary>
        /// Holds the rows from the most recent ConsultaRellenar_Listado call. Each query replaces
        /// it entirely, and Agregar_Ejercicios edits its items in place. Because it is public and
        /// shared by the instance, a second query on the same object overwrites what the first one
        /// left there.
        /// </summary>
        public List<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo = new List<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo>();


        #endregion 

        /// <summary>
        /// Lists every invoice in the current user's bag. Passing -1 as the id makes
        /// ConsultaRellenar_Listado write "1 = 1" instead of an id condition, so no single invoice
        /// is selected. Returns null, not an empty list, when the query finds no rows.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            List<object> l_lst_Value = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The company list is resolved from the selected company and the entity name of
                // COM_FacturasCabecera, and is handed on as the related companies argument.
                ConsultaRellenar_Listado(l_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual
                                         , Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name)
                                         , _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // Reads the field that ConsultaRellenar_Listado has just refilled. When there are
                // zero rows, l_lst_Value stays null, so callers must handle a null result.
                if (g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    l_lst_Value = g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Bolsa_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs whether the query succeeded or threw, so the connection is closed and the
                // context disposed on both paths.
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_lst_Value;

        }

        /// <summary>
        /// Same flow as Obtener_Listado, but it forwards _lng_id. When the id is above -1, the
        /// query keeps only the bag row for that invoice. The result is still the whole field cast
        /// to a List&lt;object&gt; and returned as object, so callers must cast it back to a list.
        /// It is null when nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            object l_lst_Value = null;

            try
            {
                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // _lng_id decides whether the @id condition and parameter are added inside
                // ConsultaRellenar_Listado.
                ConsultaRellenar_Listado(l_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual
                                         , Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name)
                                         , _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Count() > 0)
                {
                    l_lst_Value = g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Bolsa_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return l_lst_Value;

        }

        /// <summary>
        /// Builds the SELECT text step by step. For each relation key in
        /// _lst_CamposConRelacionABuscar, it either selects the related table's columns and adds a
        /// LEFT JOIN, or emits '' or NULL under the same alias. Either way, SqlQuery always sees
        /// the same column names. For example, with a list of just "Delegacion", Delegacion_Codigo,
        /// Delegacion_Descripcion and Delegacion_FechaBorrado come from GEN_Delegaciones through
        /// one LEFT JOIN, and every other relation column is a placeholder. The list must not be
        /// null, because Contains is called on it directly.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // The three Proveedor keys share one LEFT JOIN to MAE_Proveedores, added if any of
                // them is present. CTA_PredefinidosCabeceras is joined twice, the second time as
                // CTA_PredefinidosCabeceras_1 on idPredefinidoCabecera_Abono. The Concepto
                // fragment has no trailing comma because it closes the select list, so any
                // fragment added after it must move that comma. The INNER JOIN on
                // COM_FacturasCabecera_Bolsa keeps only bagged invoices. The WHERE clause drops
                // rows with fechaBorrado set, keeps the current user's rows, and uses "1 = 1" so
                // the trailing "and" stays valid when no id is given.
                string l_str_Devolver = @" SELECT 
                                            id = COM_FacturasCabecera.id,numeroFactura = COM_FacturasCabecera.numeroFactura,fecha = COM_FacturasCabecera.fecha,fechaIntroduccion = COM_FacturasCabecera.fechaIntroduccion,estado = COM_FacturasCabecera.estado,total_sinRetencion = COM_FacturasCabecera.total_sinRetencion,total = COM_FacturasCabecera.total,autoliquidacion = COM_FacturasCabecera.autoliquidacion,descripcion = COM_FacturasCabecera.descripcion,descuentoProntoPago = COM_FacturasCabecera.descuentoProntoPago,total_descuentoProntoPago = COM_FacturasCabecera.total_descuentoProntoPago,descuentoFinalFactura = COM_FacturasCabecera.descuentoFinalFactura,total_descuentoFinalFactura = COM_FacturasCabecera.total_descuentoFinalFactura,noDeclararEnInformativas = COM_FacturasCabecera.noDeclararEnInformativas,facturaArrendamiento = COM_FacturasCabecera.facturaArrendamiento,facturaAduana = COM_FacturasCabecera.facturaAduana,bienesInversion = COM_FacturasCabecera.bienesInversion,gasto = COM_FacturasCabecera.gasto,criterioCaja = COM_FacturasCabecera.criterioCaja,total_retencion = COM_FacturasCabecera.total_retencion,total_retencion_Base = COM_FacturasCabecera.total_retencion_Base,numeroFacturaProveedor = COM_FacturasCabecera.numeroFacturaProveedor,total_bruto = COM_FacturasCabecera.total_bruto,total_baseImponible = COM_FacturasCabecera.total_baseImponible,total_impuesto = COM_FacturasCabecera.total_impuesto,total_recargo = COM_FacturasCabecera.total_recargo,idEmpresa = COM_FacturasCabecera.idEmpresa,idDelegacion = COM_FacturasCabecera.idDelegacion,idProveedor = COM_FacturasCabecera.idProveedor,idFormaPago = COM_FacturasCabecera.idFormaPago,idImpuestoCabecera = COM_FacturasCabecera.idImpuestoCabecera,idEmpleado = COM_FacturasCabecera.idEmpleado,idClaveAnalitica = COM_FacturasCabecera.idClaveAnalitica,idPredefinidoCabecera = COM_FacturasCabecera.idPredefinidoCabecera,idPredefinidoCabecera_Abono = COM_FacturasCabecera.idPredefinidoCabecera_Abono,idExpediente = COM_FacturasCabecera.idExpediente,idContrato = COM_FacturasCabecera.idContrato,idConcepto = COM_FacturasCabecera.idConcepto,idRetencionTipo = COM_FacturasCabecera.idRetencionTipo,"
                                           + (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',")
                                           + (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',")
                                           + (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',")
                                           + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion =GEN_Delegaciones.descripcion,Delegacion_FechaBorrado =GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? "RetencionTipo_Codigo = GEN_RetencionesTipos.codigo,RetencionTipo_Descripcion =GEN_RetencionesTipos.descripcion,RetencionTipo_FechaBorrado =GEN_RetencionesTipos.fechaBorrado," : "RetencionTipo_Codigo = '',RetencionTipo_Descripcion = '',RetencionTipo_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion =GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado =GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? "FormaPago_Codigo = MAE_FormasPago.codigo,FormaPago_Nombre =MAE_FormasPago.descripcion,FormaPago_FechaBorrado =MAE_FormasPago.fechaBorrado," : "FormaPago_Codigo = '',FormaPago_Nombre = '',FormaPago_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? "PredefinidoCabeceraFactura_Codigo = CTA_PredefinidosCabeceras.codigo,PredefinidoCabeceraFactura_Descripcion = CTA_PredefinidosCabeceras.descripcion,PredefinidoCabeceraFactura_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraFactura_Codigo = '',PredefinidoCabeceraFactura_Descripcion = '',PredefinidoCabeceraFactura_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? "PredefinidoCabeceraAbono_Codigo = CTA_PredefinidosCabeceras_1.codigo,PredefinidoCabeceraAbono_Descripcion = CTA_PredefinidosCabeceras_1.descripcion,PredefinidoCabeceraAbono_FechaBorrado = CTA_PredefinidosCabeceras_1.fechaBorrado," : "PredefinidoCabeceraAbono_Codigo = '',PredefinidoCabeceraAbono_Descripcion = '',PredefinidoCabeceraAbono_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado," : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("Expediente") ? "Expediente_Codigo = CTG_Expedientes.numero,Expediente_Descripcion = CTG_Expedientes.descripcion,Expediente_FechaBorrado = CTG_Expedientes.fechaBorrado," : "Expediente_Codigo = null,Expediente_Descripcion = '',Expediente_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("Contrato") ? "Contrato_Codigo = CTP_Contratos.codigo,Contrato_Descripcion = CTP_Contratos.objetoContrato,Contrato_FechaBorrado =CTP_Contratos.fechaBorrado," : "Contrato_Codigo = '',Contrato_Descripcion = '',Contrato_FechaBorrado = NULL, ")
                                           + (_lst_CamposConRelacionABuscar.Contains("Concepto") ? "Concepto_Codigo = CTG_Conceptos.codigo,Concepto_Descripcion =CTG_Conceptos.descripcion,Concepto_FechaBorrado =CTG_Conceptos.fechaBorrado" : "Concepto_Codigo = '',Concepto_Descripcion = '',Concepto_FechaBorrado = NULL ")
                                           + @" FROM 
                                            COM_FacturasCabecera " + (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id" : "") + (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? " LEFT JOIN GEN_RetencionesTipos ON COM_FacturasCabecera.idRetencionTipo = GEN_RetencionesTipos.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_FacturasCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_FacturasCabecera.idEmpleado = MAE_Empleados.id" : "") + (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? " LEFT JOIN MAE_FormasPago ON COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id" : "") + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_FacturasCabecera.idPredefinidoCabecera = CTA_PredefinidosCabeceras.id" : "") + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? " LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabeceras_1 ON COM_FacturasCabecera.idPredefinidoCabecera_Abono = CTA_PredefinidosCabeceras_1.id" : "") + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_FacturasCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Expediente") ? " LEFT JOIN CTG_Expedientes ON COM_FacturasCabecera.idExpediente = CTG_Expedientes.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Contrato") ? " LEFT JOIN CTP_Contratos ON COM_FacturasCabecera.idContrato = CTP_Contratos.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Concepto") ? " LEFT JOIN CTG_Conceptos ON COM_FacturasCabecera.idConcepto = CTG_Conceptos.id" : "")
                                           + @" INNER JOIN COM_FacturasCabecera_Bolsa ON COM_FacturasCabecera_Bolsa.idFacturaCabecera=COM_FacturasCabecera.id
                                                WHERE  COM_FacturasCabecera.fechaBorrado is null " + @" and COM_FacturasCabecera_Bolsa.idUsuario=" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + @" and " + (_lng_id > -1 ? "COM_FacturasCabecera_Bolsa.idFacturaCabecera=@id" : "1 = 1") + "";

                // The @id parameter has to be added under exactly the same condition as the @id
                // text in the query (_lng_id > -1). A placeholder with no parameter makes the
                // query fail.
                List<SqlParameter> l_lst_SqlParameter = new List<SqlParameter>();

                if (_lng_id > -1)
                    l_lst_SqlParameter.Add(new SqlParameter("@id", _lng_id));

                // SqlQuery maps result columns to model properties by name, which is why every
                // alias in the select list must match a property. ToList runs the query at once
                // and replaces the shared field.
                g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo>(l_str_Devolver, l_lst_SqlParameter.ToArray()).ToList();

                // Exercises are only looked up when at least one row came back, which saves a call
                // when the bag is empty.
                if (g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Count > 0)
                {
                    // The selected company is passed here, not each row's idEmpresa, so every row
                    // is matched against that one company's exercises.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Bolsa_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Gives each listed row the company's active exercise whose season range contains the
        /// invoice fecha. Both bounds are inclusive, so a fecha equal to temporadaFechaInicio or
        /// temporadaFechaFin still matches. A row with no matching exercise gets null. If the
        /// exercise list itself is null, the rows are left as they are.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> l_lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (l_lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo l_mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo in g_lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo)
                    {
                        // When ranges overlap, FirstOrDefault takes the first match in the order
                        // Datos_Generales returned the exercises.
                        l_mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = l_lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= l_mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= l_mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Bolsa_Datos/Agregar_Ejercicios", true);
            }
        }


        /// <summary>
        /// This class has no secondary listing, so the method returns null.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }


        /// <summary>
        /// This class has no secondary record lookup, so the method returns null.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }


        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }


        /// <summary>
        /// F3 search is not provided for the bag, so the method returns null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        /// <summary>
        /// Single-record fetch by id is not provided here. Use Obtener_RegistroListado to read one
        /// bagged invoice.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            return null;
        }

        #region OPERACIONES

        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();


            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // This cast is the only check on the argument's type.
                List<long>
                    l_lst_Ids = (List<long>)_mdl_obj;

                if (l_lst_Ids != null && l_lst_Ids.Count > 0)
                {
                    string l_str_Sql = "";

                    // Builds one INSERT ... SELECT ... WHERE NOT EXISTS statement per id, so an id
                    // already in this user's bag inserts nothing. For example, with ids 5 and 7
                    // where 5 is already bagged, only the pair (7, user id) is added. A duplicate
                    // id within the list is only inserted once, because the statements run in
                    // order and the second one sees the first row.
                    foreach (long l_lng_Id in l_lst_Ids)
                    {
                        // Each statement starts with a space so the statements join into one
                        // batch. The ids and the user id are written into the text with ToString.
                        l_str_Sql += @" INSERT COM_FacturasCabecera_Bolsa (idFacturaCabecera,idUsuario) " +
                                        @" SELECT  " + l_lng_Id.ToString() + ", " + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + @" " +
                                        @" WHERE " +
                                        @" NOT EXISTS " +
                                        @" ( " +
                                        @"  SELECT " +
                                        @" 1 " +
                                        @" FROM " +
                                        @"   COM_FacturasCabecera_Bolsa " +
                                        @" WHERE " +
                                        @"  idFacturaCabecera = " + l_lng_Id.ToString() + @" and " +
                                        @"    idUsuario =  " + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + @" " +
                                        @" ) ";
                    }

                    // Sends the whole batch in a single ExecuteSqlCommand call, one round trip
                    // however many ids there are.
                    l_obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_Sql);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Removing by a single id is not provided, so the method returns null. Use the object
        /// overload with a list.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            return null;
        }

        /// <summary>
        /// Removing by id plus auxiliary id is not provided, so the method returns null.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities l_obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();


            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

                l_obj_Selsaro_Entities = new Selsaro_Entities();
                l_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long>
                    l_lst_Ids = (List<long>)_mdl_obj;

                if (l_lst_Ids != null && l_lst_Ids.Count > 0)
                {
                    // The IN list text comes from Funciones.Formar_ContenidoIN_ParaConsultaWhere
                    // applied to the ids. The user filter is applied through @idUsuario.
                    string
                           l_str_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(l_lst_Ids),
                            l_str_Sql = @" DELETE FROM COM_FacturasCabecera_Bolsa " +
                            @" WHERE " +
                            @" idFacturaCabecera in (" + l_str_Ids + ") AND " +
                            @" idUsuario =@idUsuario ";


                    List<SqlParameter> l_lst_Parameter = new List<SqlParameter>();

                    // The user id is passed as the @idUsuario parameter, so this value must stay
                    // in sync with the placeholder name in the DELETE text.
                    l_lst_Parameter.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));


                    l_obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_Sql, l_lst_Parameter.ToArray());
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                // Runs on both success and failure, closing the connection and disposing this
                // call's context.
                l_obj_Selsaro_Entities.Database.Connection.Close();
                l_obj_Selsaro_Entities.Dispose();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }


        #endregion 


    }
    #endregion 
}
