/*
 * Reads purchase invoice headers for list views and lookup fields and returns them as untyped
 * objects through the ABS_Datos overrides. The two list methods each open a fresh Entity Framework
 * context and call ConsultaRellenar_Listado_Secundario. That method builds a raw SQL query from
 * the requested relation names and the parent filter options, runs it, and stores the rows in the
 * instance field g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO. When
 * rows come back, Agregar_Ejercicios_ListadoSecundario then attaches a fiscal year to each row by
 * its date. The public methods read that field after the call, so results pass through shared
 * instance state, and a second call on the same object replaces them. The two F3 methods follow
 * the same pattern through ConsultaRellenar_F3 and the field
 * g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.General;
using System.Data.Entity.Core.Objects;
using BrireRio;
using Selsaro_General;


namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns the non-deleted invoices that pass the parent filter options, as a
        /// List&lt;object&gt; of INTERNO_COM_FacturasCabecera_Listado_Modelo, or null when nothing
        /// matches. Only the relations named in _lst_CamposConRelacionABuscar get real values. That
        /// list must not be null, because the query builder calls Contains on it for every relation
        /// group.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities Osql_Contexto = null;
            List<object> lst_objetos = null;
            try
            {
                // A new context is created for each call and disposed in finally. This works
                // because the query result is fully materialized with ToList before the method
                // returns.
                Osql_Contexto = new Selsaro_Entities();
                // Lazy loading is off, so nothing outside the raw SQL is loaded once the context
                // is disposed.
                Osql_Contexto.Configuration.LazyLoadingEnabled = false;

                // -1 and null mean no single-id filter and no id list, so the whole filtered list
                // is returned.
                ConsultaRellenar_Listado_Secundario(Osql_Contexto, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // When the query returns no rows, the result is null rather than an empty list.
                if (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    // Cast<object>().ToList() puts the same model references into a new
                    // List<object>, the type the ABS_Datos override returns. The field keeps its
                    // own typed list.
                    lst_objetos = g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
                // Callers must check for null before counting or iterating the result.
                return lst_objetos;
            }
            catch (Control_Errores)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            catch (Exception ex)
            {
                // Errors already wrapped as Control_Errores are rethrown as they are. Any other
                // error is wrapped once, tagged with this method's path.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_Listado", true);
            }
            finally
            {
                // This runs on success and on every exception path. The connection is closed
                // explicitly before the context is disposed.
                Osql_Contexto.Database.Connection.Close();
                Osql_Contexto.Dispose();
            }
        }
        /// <summary>
        /// Runs the same query as the full list but narrowed to _lng_id, _lst_ids or both, so one
        /// or a few rows can be read again. The same WHERE terms apply, so an id that is deleted or
        /// excluded by the parent filters gives null. Passing -1 and null gives the same result as
        /// Obtener_Listado_Secundario.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities Osql_Contexto = null;
            object objeto = null;
            try
            {
                Osql_Contexto = new Selsaro_Entities();
                Osql_Contexto.Configuration.LazyLoadingEnabled = false;

                // _lng_id greater than -1 restricts the query to that invoice. _lst_ids adds an IN
                // filter on top of it.
                ConsultaRellenar_Listado_Secundario(Osql_Contexto, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                if (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    // Even for a single id the result is a List<object>, not one model.
                    objeto = g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
                // objeto is set only when at least one row matched, and callers must cast it to a
                // list.
                return objeto;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception, including SQL errors from the query builder and the
                // shared-company call, is wrapped here under this method's tag.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                // Cleanup mirrors Obtener_Listado_Secundario and runs whether or not the query
                // succeeded.
                Osql_Contexto.Database.Connection.Close();
                Osql_Contexto.Dispose();
            }
        }
        /// <summary>
        /// Builds one SQL statement with a fixed SELECT list, and with JOINs and WHERE terms that
        /// depend on the arguments. It runs the statement through Database.SqlQuery and assigns the
        /// rows to the shared list field. Each relation name in _lst_CamposConRelacionABuscar turns
        /// on both a column group and its LEFT JOIN. LEFT JOIN keeps invoices whose foreign key is
        /// null or points to no row, and their relation columns come back NULL. The filter options
        /// are read first because they decide which WHERE terms and parameters appear.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The WHERE clause is a chain of bracketed terms joined by AND. Each optional filter
            // is either its condition or the always-true 1 = 1, so the AND separators never
            // change. For example, with no filters and an empty IN fragment it reads (fechaBorrado
            // is null) AND (1 = 1) AND (1 = 1) AND (1 = 1) AND (1 = 1). The second
            // predefined-header join uses the alias CTA_PredefinidosCabeceras_1 so it can coexist
            // with the first.
            string str_Consulta_ListadoVistaSecundaria;
            // This fragment is placed between two WHERE clauses with nothing joining them. It is
            // built with AND_FINAL so it must either end in its own AND or be empty when there are
            // no ids, or the query breaks.
            string str_ContenidoIN_ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(typeof(COM_FacturasCabecera).Name, "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.AND_FINAL, _lst_ids);
            // lst_parametros holds between zero and five entries, one for each placeholder that
            // was written.
            List<SqlParameter> lst_parametros;
            object[] array_parametros;
            // existeTemOrigen turns on the date-range term. It becomes true only when an
            // idEjercicio option resolves to a fiscal year.
            bool existeTemOrigen = false;
            DateTime? datetime_TemporadaInicio = null;
            DateTime? datetime_TemporadaFin = null;
            // -1 and "" are the unset values for the supplier and article filters. The string
            // variables, not the ids, decide whether each filter is applied.
            long long_Proveedor = -1;
            string str_Proveedor = "";
            long long_Articulo = -1;
            string str_Articulo = "";
            //Filtro por ejercicio
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count() > 0)
            {
                // Options are matched by NOMBRE_CAMPO, and any other name is ignored here. When a
                // supplier or article option appears twice, the later one overwrites the id, so
                // the last one wins.
                foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    // The fiscal-year option is resolved to its season dates. If no fiscal year
                    // matches VALOR, no date filter is applied.
                    if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                    {
                        // One lookup runs for each idEjercicio option. The lookup does not receive
                        // this method's context.
                        GEN_EjerciciosActivos_Empresa EF_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                        if (EF_GEN_EjerciciosActivos_Empresa != null)
                        {
                            // The flag and dates are set but never cleared. If a second
                            // idEjercicio option finds nothing, the range from an earlier matching
                            // option still applies.
                            existeTemOrigen = true;
                            datetime_TemporadaInicio = EF_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                            datetime_TemporadaFin = EF_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                        }
                    }
                    //Nuevo filtro por proveedor
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        // The supplier filter is triggered by str_Proveedor being non-empty, not
                        // by long_Proveedor differing from -1.
                        long_Proveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        // NOMBRE_CAMPO is kept only as a non-empty marker, and its text never
                        // reaches the SQL.
                        str_Proveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO; 
                    }
                    //Nuevo filtro por articulo
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                    {
                        // The article id is matched in a subquery against
                        // COM_EntradasMercanciaLineas.idArticulo, not against any invoice column.
                        long_Articulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        // As with the supplier, this non-empty string is what switches the article
                        // term and @idArticulo on.
                        str_Articulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                }

            }
    
            #region Consulta Maestro

                // Every relation column is always selected, holding '' or NULL when its relation
                // is not requested. SqlQuery maps result columns to
                // INTERNO_COM_FacturasCabecera_Listado_Modelo by name, so the column list must
                // stay the same whichever relations are asked for.
                str_Consulta_ListadoVistaSecundaria = " SELECT " +
                    "id = " + typeof(COM_FacturasCabecera).Name + ".id," +
                    "numeroFactura = " + typeof(COM_FacturasCabecera).Name + ".numeroFactura," +
                    "fecha = " + typeof(COM_FacturasCabecera).Name + ".fecha," +
                    "fechaIntroduccion = " + typeof(COM_FacturasCabecera).Name + ".fechaIntroduccion," +
                    "estado = " + typeof(COM_FacturasCabecera).Name + ".estado," +
                    "total_sinRetencion = " + typeof(COM_FacturasCabecera).Name + ".total_sinRetencion," +
                    "total = " + typeof(COM_FacturasCabecera).Name + ".total," +
                    "autoliquidacion = " + typeof(COM_FacturasCabecera).Name + ".autoliquidacion," +
                    "descripcion = " + typeof(COM_FacturasCabecera).Name + ".descripcion," +
                    "descuentoProntoPago = " + typeof(COM_FacturasCabecera).Name + ".descuentoProntoPago," + 
                    "total_descuentoProntoPago = " + typeof(COM_FacturasCabecera).Name + ".total_descuentoProntoPago," +
                    "descuentoFinalFactura = " + typeof(COM_FacturasCabecera).Name + ".descuentoFinalFactura," + 
                    "total_descuentoFinalFactura = " + typeof(COM_FacturasCabecera).Name + ".total_descuentoFinalFactura," +
                    "noDeclararEnInformativas = " + typeof(COM_FacturasCabecera).Name + ".noDeclararEnInformativas," +
                    "facturaArrendamiento = " + typeof(COM_FacturasCabecera).Name + ".facturaArrendamiento," +
                    "facturaAduana = " + typeof(COM_FacturasCabecera).Name + ".facturaAduana," +
                    "bienesInversion = " + typeof(COM_FacturasCabecera).Name + ".bienesInversion," +
                    "gasto = " + typeof(COM_FacturasCabecera).Name + ".gasto," +
                    "criterioCaja = " + typeof(COM_FacturasCabecera).Name + ".criterioCaja," +
                    "total_retencion = " + typeof(COM_FacturasCabecera).Name + ".total_retencion," +
                    "total_retencion_Base = " + typeof(COM_FacturasCabecera).Name + ".total_retencion_Base," +
                    "numeroFacturaProveedor = " + typeof(COM_FacturasCabecera).Name + ".numeroFacturaProveedor," +
                    "total_bruto = " + typeof(COM_FacturasCabecera).Name + ".total_bruto," +
                    "total_baseImponible = " + typeof(COM_FacturasCabecera).Name + ".total_baseImponible," +
                    "total_impuesto = " + typeof(COM_FacturasCabecera).Name + ".total_impuesto," +
                    "total_recargo = " + typeof(COM_FacturasCabecera).Name + ".total_recargo," +    
                    "idEmpresa = " + typeof(COM_FacturasCabecera).Name + ".idEmpresa," +
                    "idDelegacion = " + typeof(COM_FacturasCabecera).Name + ".idDelegacion," +
                    "idProveedor = " + typeof(COM_FacturasCabecera).Name + ".idProveedor," +
                    "idFormaPago = " + typeof(COM_FacturasCabecera).Name + ".idFormaPago," +
                    "idImpuestoCabecera = " + typeof(COM_FacturasCabecera).Name + ".idImpuestoCabecera," +
                    "idEmpleado = " + typeof(COM_FacturasCabecera).Name + ".idEmpleado," +
                    "idClaveAnalitica = " + typeof(COM_FacturasCabecera).Name + ".idClaveAnalitica," +
                    "idPredefinidoCabecera = " + typeof(COM_FacturasCabecera).Name + ".idPredefinidoCabecera," +
                    "idPredefinidoCabecera_Abono = " + typeof(COM_FacturasCabecera).Name + ".idPredefinidoCabecera_Abono," +
                    "idExpediente = " + typeof(COM_FacturasCabecera).Name + ".idExpediente," +
                    "idContrato = " + typeof(COM_FacturasCabecera).Name + ".idContrato," +
                    "idConcepto = " + typeof(COM_FacturasCabecera).Name + ".idConcepto," +
                    "idRetencionTipo = " + typeof(COM_FacturasCabecera).Name + ".idRetencionTipo," +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
                    (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo," + "Delegacion_Descripcion =GEN_Delegaciones.descripcion," + "Delegacion_FechaBorrado =GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? "RetencionTipo_Codigo = GEN_RetencionesTipos.codigo," + "RetencionTipo_Descripcion =GEN_RetencionesTipos.descripcion," + "RetencionTipo_FechaBorrado =GEN_RetencionesTipos.fechaBorrado," : "RetencionTipo_Codigo = '',RetencionTipo_Descripcion = '',RetencionTipo_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo," + "Empresa_Descripcion =GEN_Empresas.descripcion," + 
                                                                "Empresa_FechaBorrado =GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo," + "ImpuestoCabecera_Descripcion =GEN_ImpuestosCabecera.descripcion," + "ImpuestoCabecera_FechaBorrado =GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo," + "Empleado_Nombre = MAE_Empleados.nombre," + "Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? "FormaPago_Codigo = MAE_FormasPago.codigo," + "FormaPago_Nombre =MAE_FormasPago.descripcion," + "FormaPago_FechaBorrado =MAE_FormasPago.fechaBorrado," : "FormaPago_Codigo = '',FormaPago_Nombre = '',FormaPago_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? "PredefinidoCabeceraFactura_Codigo = CTA_PredefinidosCabeceras.codigo," + "PredefinidoCabeceraFactura_Descripcion = CTA_PredefinidosCabeceras.descripcion," + "PredefinidoCabeceraFactura_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraFactura_Codigo = '',PredefinidoCabeceraFactura_Descripcion = '',PredefinidoCabeceraFactura_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? "PredefinidoCabeceraAbono_Codigo = CTA_PredefinidosCabeceras_1.codigo," + "PredefinidoCabeceraAbono_Descripcion = CTA_PredefinidosCabeceras_1.descripcion," + "PredefinidoCabeceraAbono_FechaBorrado = CTA_PredefinidosCabeceras_1.fechaBorrado," : "PredefinidoCabeceraAbono_Codigo = '',PredefinidoCabeceraAbono_Descripcion = '',PredefinidoCabeceraAbono_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo," + "ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion," + "ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado," : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("Expediente") ?
                    "Expediente_Codigo = CTG_Expedientes.numero," +
                    "Expediente_Descripcion = CTG_Expedientes.descripcion," +
                    "Expediente_FechaBorrado = CTG_Expedientes.fechaBorrado," :
                    "Expediente_Codigo = null," + "Expediente_Descripcion = '',Expediente_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("Contrato") ? "Contrato_Codigo = CTP_Contratos.codigo," + "Contrato_Descripcion = CTP_Contratos.objetoContrato," + "Contrato_FechaBorrado =CTP_Contratos.fechaBorrado," : "Contrato_Codigo = '',Contrato_Descripcion = '',Contrato_FechaBorrado = NULL, ") +
                    (_lst_CamposConRelacionABuscar.Contains("Concepto") ?
                        "Concepto_Codigo = CTG_Conceptos.codigo," +
                        "Concepto_Descripcion =CTG_Conceptos.descripcion," +
                        "Concepto_FechaBorrado =CTG_Conceptos.fechaBorrado"
                        : "Concepto_Codigo = '',Concepto_Descripcion = '',Concepto_FechaBorrado = NULL ") +
                    " FROM " + typeof(COM_FacturasCabecera).Name +
                    (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? " LEFT JOIN MAE_Proveedores ON " + typeof(COM_FacturasCabecera).Name + ".idProveedor = MAE_Proveedores.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON " + typeof(COM_FacturasCabecera).Name + ".idDelegacion = GEN_Delegaciones.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? " LEFT JOIN GEN_RetencionesTipos ON " + typeof(COM_FacturasCabecera).Name + ".idRetencionTipo = GEN_RetencionesTipos.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON " + typeof(COM_FacturasCabecera).Name + ".idEmpresa = GEN_Empresas.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON " + typeof(COM_FacturasCabecera).Name + ".idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON " + typeof(COM_FacturasCabecera).Name + ".idEmpleado = MAE_Empleados.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? " LEFT JOIN MAE_FormasPago ON " + typeof(COM_FacturasCabecera).Name + ".idFormaPago = MAE_FormasPago.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? " LEFT JOIN CTA_PredefinidosCabeceras ON " + typeof(COM_FacturasCabecera).Name + ".idPredefinidoCabecera = CTA_PredefinidosCabeceras.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? " LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabeceras_1 ON " + typeof(COM_FacturasCabecera).Name + ".idPredefinidoCabecera_Abono = CTA_PredefinidosCabeceras_1.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON " + typeof(COM_FacturasCabecera).Name + ".idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Expediente") ? " LEFT JOIN CTG_Expedientes ON " + typeof(COM_FacturasCabecera).Name + ".idExpediente = CTG_Expedientes.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Contrato") ? " LEFT JOIN CTP_Contratos ON " + typeof(COM_FacturasCabecera).Name + ".idContrato = CTP_Contratos.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Concepto") ? " LEFT JOIN CTG_Conceptos ON " + typeof(COM_FacturasCabecera).Name + ".idConcepto = CTG_Conceptos.id" : "") +
                    " WHERE " +
                    " ( " + typeof(COM_FacturasCabecera).Name + ".fechaBorrado is null ) AND " +
                    " ( " + (_lng_id > -1 ? typeof(COM_FacturasCabecera).Name + ".id=@id " : " 1 = 1 ") + " ) AND " +
                    str_ContenidoIN_ids +
                    " ( " + (str_Proveedor != "" ? typeof(COM_FacturasCabecera).Name + ".idProveedor=@idProveedor " : " 1 = 1 ") + " ) AND " +
                    // The article filter keeps the invoices of a goods receipt with an active line of the article.
                    " ( " + (str_Articulo != "" ? typeof(COM_FacturasCabecera).Name + ".id IN (SELECT COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera FROM COM_FacturasCabecera_EntradasMercanciaCabecera" +
                                   " INNER JOIN COM_EntradasMercanciaLineas ON COM_FacturasCabecera_EntradasMercanciaCabecera.idEntradaMercanciaCabecera = COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera" +
                                   " WHERE COM_EntradasMercanciaLineas.fechaBorrado IS NULL AND COM_EntradasMercanciaLineas.idArticulo=@idArticulo) " : " 1 = 1 ") + " ) AND " +

                    " ( " + (existeTemOrigen ? typeof(COM_FacturasCabecera).Name + ".fecha <=@TemporadaFin AND " +
                                   typeof(COM_FacturasCabecera).Name + ".fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) " ;

                // A parameter is added only when its placeholder was written into the query, using
                // the same condition. If the two get out of step, the query fails on an undeclared
                // or unused parameter.
                lst_parametros = new List<SqlParameter>();
                // The id term and @id share the _lng_id > -1 test, so 0 counts as a real id, while
                // -1 or any lower value switches the filter off.
                if (_lng_id > -1)
                {
                    lst_parametros.Add(new SqlParameter("@id", _lng_id));
                }
                //Nuevo filtro por proveedor
                if (str_Proveedor != "")
                {
                    // @idProveedor is compared with COM_FacturasCabecera.idProveedor, so invoices
                    // with a null supplier never match while this filter is on.
                    lst_parametros.Add(new SqlParameter("@idProveedor", long_Proveedor));
                }
                //Nuevo filtro por articulo
                if (str_Articulo != "")
                {
                    // @idArticulo is used only inside the subquery through the receipt link table.
                    // An invoice with no linked goods receipt is therefore excluded whenever this
                    // filter is on.
                    lst_parametros.Add(new SqlParameter("@idArticulo", long_Articulo));
                }
                if (existeTemOrigen)
                {
                    // These are added only when a fiscal year was found for the idEjercicio
                    // filter, which is when both dates were copied.
                    lst_parametros.Add(new SqlParameter("@TemporadaFin", datetime_TemporadaFin.Value));
                    // Both bounds are inclusive: fecha must lie between @TemporadaInicio and
                    // @TemporadaFin. The order of parameters in the list does not matter because
                    // SQL Server binds them by name.
                    lst_parametros.Add(new SqlParameter("@TemporadaInicio", datetime_TemporadaInicio.Value));
                }
                // SqlQuery takes its parameters as a params object array, hence this conversion.
                array_parametros = lst_parametros.ToArray();

                // SqlQuery maps columns to INTERNO_COM_FacturasCabecera_Listado_Modelo properties
                // by name, and ToList runs the query now, while the caller's context is still
                // open. The assignment replaces any list from an earlier call on this instance,
                // even when the new result is empty.
                g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Listado_Modelo>(str_Consulta_ListadoVistaSecundaria, array_parametros).ToList();
            #endregion

            // Agregar_Ejercicios_ListadoSecundario reads the field just assigned, so this call
            // must stay after the assignment.
            if (g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO.Count > 0)
            {
                // Fiscal years are fetched only when there are rows to tag, which saves a query on
                // empty results.
                Agregar_Ejercicios_ListadoSecundario(_lng_idEmpresaSeleccionada);
            }
        }
        /// <summary>
        /// This works on the list that ConsultaRellenar_Listado_Secundario has just filled, so it
        /// must run after that query.
        /// </summary>
        private void Agregar_Ejercicios_ListadoSecundario(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // Only the selected company's fiscal years are loaded. The match below looks at
                // the invoice date alone, not at the row's idEmpresa.
                List<GEN_EjerciciosActivos_Empresa> EF_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                // If the fiscal-year list is null, invoices are left without a fiscal year and no
                // error is raised.
                if (EF_GEN_EjerciciosActivos_Empresa != null)
                {
                    // The models are changed in place, so the public method that later reads the
                    // field sees Ejercicios_Empresa already set. The fiscal-year list is scanned
                    // once per invoice.
                    foreach (INTERNO_COM_FacturasCabecera_Listado_Modelo mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo in g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO)
                    {
                        // Each invoice gets the first fiscal year whose inclusive season contains
                        // its date. For example, an invoice dated 15/03 falls in a year running
                        // 01/01 to 31/12. If no season covers the date, Ejercicios_Empresa stays
                        // null. If seasons overlap, list order decides which year is used.
                        mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.Ejercicios_Empresa = EF_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Failures in loading or matching fiscal years are wrapped here under this
                // method's tag. The public caller's catch then rethrows that Control_Errores
                // unchanged.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Agregar_Ejercicios_ListadoSecundario", true);
            }
        }

        //Para el filtro
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // This runs a text search for a lookup field: ConsultaRellenar_F3 gets the typed text
            // and the field to search, and the method then returns what that call left in the F3
            // model field.
            Selsaro_Entities Osql_Contexto = null;
            object objeto = null;

            try
            {
                // As in the list methods, a fresh context is opened for this lookup alone and
                // closed in finally.
                Osql_Contexto = new Selsaro_Entities();
                Osql_Contexto.Configuration.LazyLoadingEnabled = false;

                // A record id of -1 means no id filter. The search text and field drive the
                // lookup.
                ConsultaRellenar_F3(Osql_Contexto, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The result is null when ConsultaRellenar_F3 leaves the F3 model unset.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3 != null)
                {
                    objeto = g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3;
                }

                return objeto;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Failures from the lookup or from the shared-company call are wrapped under the
                // Obtener_F3 tag.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_F3", true);
            }
            finally
            {
                // Cleanup runs the same way whether the lookup found a row, found none or failed.
                Osql_Contexto.Database.Connection.Close();
                Osql_Contexto.Dispose();
            }
        }
        //Por id
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // This shares the context handling, the shared-company list and the F3 field with
            // Obtener_F3. Only the arguments passed to ConsultaRellenar_F3 differ.
            Selsaro_Entities Osql_Contexto = null;
            object objeto = null;
            try
            {
                Osql_Contexto = new Selsaro_Entities();
                Osql_Contexto.Configuration.LazyLoadingEnabled = false;

                // An empty field and empty text with a real id make this an exact lookup by id.
                ConsultaRellenar_F3(Osql_Contexto, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_FacturasCabecera).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // When the lookup leaves the field unset, the method returns null rather than
                // throwing.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3 != null)
                {
                    objeto = g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3;
                }
                return objeto;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any exception other than Control_Errores is wrapped once under this method's
                // tag.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                // The context is closed and disposed on every path, as in the other public
                // methods.
                Osql_Contexto.Database.Connection.Close();
                Osql_Contexto.Dispose();
            }
        }

    }
}
