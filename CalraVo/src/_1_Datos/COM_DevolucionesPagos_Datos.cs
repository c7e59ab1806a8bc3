/*
 * Reads and writes payment returns (the COM_DevolucionesPagos table) with hand-built SQL run
 * through Entity Framework's Database.SqlQuery and ExecuteSqlCommand. Each public method opens its
 * own Selsaro_Entities context and closes and disposes it in finally. Results are kept in instance
 * fields: listing methods call a ConsultaRellenar_* step that fills a field, then read that field.
 * Single-record loads fetch the row and then start one thread per related entity, some of them
 * calling into separately loaded libraries by reflection, and poll a flag array until every thread
 * is done. Grabar inserts or updates and Borrar deletes, and both write an audit entry through
 * USR_Trazabilidad_Grabar.
 */
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.Modelos_Volcado;
using Selsaro_Formularios;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Data.SqlClient;
using System.Data;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    //Heredamos de nuestra interfaz
    public class COM_DevolucionesPagos_Datos : ABS_Datos
    {
        /// <summary>
        /// The query result is kept in this field, not returned, so Obtener_Listado and
        /// Obtener_RegistroListado read it after ConsultaRellenar_Listado fills it.
        /// </summary>
        private List<INTERNO_COM_DevolucionesPagos_Listado_Modelo> g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo = null;
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so that the finally block can close and dispose the same
            // context that the try block created.
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            List<object> lst = null;
            try
            {

                OBJ_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off so that navigation properties are never fetched on
                // access. Related data is loaded explicitly elsewhere in this class, and the
                // context is disposed before any caller could touch those properties.
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Company ids that share this table are fetched and passed on; the query lists the
                // returns of the selected company's invoices and of those companies.
                ConsultaRellenar_Listado(OBJ_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result returns null, not an empty list, so callers must handle null.
                if (g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo != null && g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Count() > 0) { lst = g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Cast<object>().ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Listado", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // The value is a list of boxed listing models, or null when the query matched nothing.
            return lst;
        }
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            object dnm_Modelo = null;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The related-company list is looked up here on every call, so the single-record
                // path applies the same company scope as the full listing.
                ConsultaRellenar_Listado(OBJ_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // The single-record variant still returns a list of rows, cast to object, or null
                // when none matched.
                if (g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo != null && g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Count() > 0) { dnm_Modelo = g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Cast<object>().ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_RegistroListado", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // The return value is a List<object> typed as object, so callers must cast it back to
            // a list and not to a single model.
            return dnm_Modelo;
        }
        /// <summary>
        /// Turns the parent-option filters into flags, builds one SELECT whose columns and joins
        /// depend on the requested relations, adds only the parameters its text refers to, runs the
        /// query into the shared field, and then attaches fiscal years. Errors other than
        /// Control_Errores are wrapped with this method's location before they are rethrown.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                //Variables para los Filtros//
                long lng_idOpcion = -1;
                string str_CampoOpcion = "";

              

                // The date-range condition and its two parameters depend on this flag alone, so
                // the nullable dates are read with .Value only when it is true.
                bool bol_ConFiltroTemporada = false;
                DateTime? dtm_tmpTemporadaFechaInicio = null; DateTime? dtm_tmpTemporadaFechaFin = null;
                // A filter named idEjercicio is turned into a date range from that fiscal year;
                // any other filter's field and value are kept, but this query does not add them to
                // the WHERE clause.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // Every filter is visited in order and each recognised one overwrites the
                    // earlier values. If two idEjercicio filters arrive, the last one with a known
                    // fiscal year sets the range. string.Equals is ordinal and case-sensitive, so
                    // "IdEjercicio" would fall into the else branch.
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        //Verificamos si viene filtro de ejercicio //
                        if (INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // VALOR is treated as the id of an active fiscal year, and that year's
                            // start and end dates become the inclusive range applied to the
                            // return's own date.
                            GEN_EjerciciosActivos_Empresa Obj_FiltroEjercicioSeleccionado = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            // An unknown fiscal-year id leaves the date filter off, so every
                            // return is listed rather than none.
                            if (Obj_FiltroEjercicioSeleccionado != null)
                            {
                                bol_ConFiltroTemporada = true;
                                dtm_tmpTemporadaFechaInicio = Obj_FiltroEjercicioSeleccionado.temporadaFechaInicio;
                                dtm_tmpTemporadaFechaFin = Obj_FiltroEjercicioSeleccionado.temporadaFechaFin;
                            }
                        }
                        //////////////////////////////////////////////////////
                        else
                        {
                            lng_idOpcion = INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_CampoOpcion = INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }
                }
               
               

                // Columns for optional relations are always selected, with empty or NULL defaults
                // when the relation is not requested, so the result shape matches the listing
                // model either way. Vencimiento_Codigo defaults to -1 as a bigint because that
                // column is numeric.
                string str_SQL = " SELECT id = COM_DevolucionesPagos.id" + ",codigo = COM_DevolucionesPagos.codigo" + ",idPago = COM_DevolucionesPagos.idPago" + ",fecha = COM_DevolucionesPagos.fecha" + ",idTesoreria = COM_DevolucionesPagos.idTesoreria" + ",comision = COM_DevolucionesPagos.comision" + ",correo = COM_DevolucionesPagos.correo" + ",porcentajeComision = COM_DevolucionesPagos.porcentajeComision" + ",importeComision = COM_DevolucionesPagos.importeComision" + ",observaciones = COM_DevolucionesPagos.observaciones" + ",idClaveAnalitica = COM_DevolucionesPagos.idClaveAnalitica" + ",idPredefinidoCabecera_DevolucionPago = COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago" + ",importe = COM_DevolucionesPagos.importe" + ",estado = COM_DevolucionesPagos.estado" + ",Bolsa = (CASE WHEN COM_DevolucionesPagos_Bolsa_Filtrado.id > -1 THEN convert(bit,1) ELSE convert(bit,0) END)" + ",idProveedor = Obj_COM_FacturasCabecera.idProveedor" + ",idEmpresa = Obj_COM_FacturasCabecera.idEmpresa" + ",idVencimiento = COM_Vencimientos.id" +
                 (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? ",Tesoreria_Codigo = MAE_Tesorerias.codigo" + ",Tesoreria_Descripcion = MAE_Tesorerias.descripcion" + ",Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado" : ",Tesoreria_Codigo = ''" + ",Tesoreria_Descripcion = ''" + ",Tesoreria_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? ",Vencimiento_Codigo = COM_Vencimientos.codigo" + ",Vencimiento_Descripcion = COM_Vencimientos.observaciones" + ",Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado" : ",Vencimiento_Codigo = convert(bigint,-1)" + ",Vencimiento_Descripcion = ''" + ",Vencimiento_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? ",ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo" + ",ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion" + ",ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : ",ClaveAnalitica_Codigo = ''" + ",ClaveAnalitica_Descripcion = ''" + ",ClaveAnalitica_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? ",PredefinidoCabecera_Pago_Codigo = CTA_PredefinidosCabeceras.codigo" + ",PredefinidoCabecera_Pago_Descripcion = CTA_PredefinidosCabeceras.descripcion" + ",PredefinidoCabecera_Pago_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado" : ",PredefinidoCabecera_Pago_Codigo = ''" + ",PredefinidoCabecera_Pago_Descripcion = ''" + ",PredefinidoCabecera_Pago_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? ",FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo" + ",FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial" + ",FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado" : ",FacturaCabecera_Proveedor_Codigo = ''" + ",FacturaCabecera_Proveedor_RazonSocial = ''" + ",FacturaCabecera_Proveedor_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? ",FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo" + ",FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion" + ",FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : ",FacturaCabecera_Empresa_Codigo = ''" + ",FacturaCabecera_Empresa_Descripcion = ''" + ",FacturaCabecera_Empresa_FechaBorrado = NULL ") +
                 ",FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura" + ",FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha" + ",Pago_Importe =  COM_Pagos.importe" + ",Pago_Codigo = COM_Pagos.codigo"

                + " FROM COM_DevolucionesPagos" + " LEFT JOIN ( SELECT COM_DevolucionesPagos_Bolsa.id,COM_DevolucionesPagos_Bolsa.idUsuario,COM_DevolucionesPagos_Bolsa.idDevolucionPago" + " FROM COM_DevolucionesPagos_Bolsa" + " WHERE COM_DevolucionesPagos_Bolsa.idUsuario=" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + " ) AS COM_DevolucionesPagos_Bolsa_Filtrado ON COM_DevolucionesPagos_Bolsa_Filtrado.idDevolucionPago=COM_DevolucionesPagos.id" +
                " LEFT JOIN COM_Pagos" + " ON COM_DevolucionesPagos.idPago = COM_Pagos.id" + " LEFT JOIN COM_Vencimientos" + " ON COM_Pagos.idVencimiento = COM_Vencimientos.id" +

                 " LEFT JOIN (" +
                 "  SELECT COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa,COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera,COM_FacturasCabecera.idEmpleado,COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion,COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago,COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura,COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono,COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento,COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.observaciones,COM_FacturasCabecera.fechaBorrado,COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor,COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible,COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto FROM COM_FacturasCabecera" +
                 " ) AS Obj_COM_FacturasCabecera" + " ON  Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera" +
                 " LEFT JOIN MAE_Proveedores" + " ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                 " LEFT JOIN GEN_Empresas" + " ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? " LEFT JOIN MAE_Tesorerias" + " ON COM_DevolucionesPagos.idTesoreria = MAE_Tesorerias.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas" + " ON COM_DevolucionesPagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? " LEFT JOIN CTA_PredefinidosCabeceras" + " ON COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago = CTA_PredefinidosCabeceras.id" : "") +

                 " WHERE COM_DevolucionesPagos.fechaBorrado IS null AND " + (_lng_id > -1 ? "COM_DevolucionesPagos.id=@id" : "1 = 1") + " AND " + Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_DevolucionesPagos", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.WHERE_SINALIAS, _lst_id) +
                 " ( Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" + (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? " OR Obj_COM_FacturasCabecera.idEmpresa IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas) + ")" : "") + " ) AND " +
                //Filtro de Temporada//
                " ( " +
                 ((bol_ConFiltroTemporada) ? "COM_DevolucionesPagos.fecha <=@TemporadaFin AND COM_DevolucionesPagos.fecha >=@TemporadaInicio " : " 1 = 1 ") +
                 " ) ";

                // In the statement just built, Bolsa comes from a LEFT JOIN on the bag rows of the
                // validated user. When no bag row matches, the joined id is NULL, "NULL > -1" is
                // not true, and the flag is 0; a bag row with id 57 gives 1. Invoices are reached
                // return → payment → due date → invoice through LEFT JOINs. A return without that
                // chain gets NULL invoice columns, and the condition on
                // Obj_COM_FacturasCabecera.idEmpresa then drops it because NULL never equals
                // @idEmpresa.
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // Parameters are added only when their placeholder was written into the SQL; a
                // parameter supplied without its placeholder, or the reverse, makes SqlQuery fail.
                if (_lng_id > -1) { lst_Parametros.Add(new SqlParameter("@id", _lng_id)); }
                // @idEmpresa is always added because the company condition is always written into
                // the WHERE clause, whether or not related companies were found.
                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
              
                // Both ends of the range are inclusive. With a fiscal year from 1 January to 31
                // December, a return dated 31 December at midnight matches, and one dated 1
                // January of the next year does not.
                if (bol_ConFiltroTemporada) { lst_Parametros.Add(new SqlParameter("@TemporadaFin", dtm_tmpTemporadaFechaFin.Value)); lst_Parametros.Add(new SqlParameter("@TemporadaInicio", dtm_tmpTemporadaFechaInicio.Value)); }
                // SqlQuery takes its parameters as a params object array, so the typed list is
                // flattened to one.
                object[] arr_Parametros = lst_Parametros.ToArray();
                // SqlQuery maps the result columns to INTERNO_COM_DevolucionesPagos_Listado_Modelo
                // properties by name. ToList runs the query while the context is still open, so
                // the field holds materialised rows after the context is disposed.
                g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_DevolucionesPagos_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
                //Damos valor a los ejercicios//
                if (g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo != null && g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Count > 0) { Agregar_Ejercicios(_lng_idEmpresaSeleccionada); }
                /////////////////////////////////////////////////////
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/ConsultaRellenar_Listado", true); }
        }
        /// <summary>
        /// Runs on the shared field that ConsultaRellenar_Listado has just filled, so it must be
        /// called only after that assignment. The company's fiscal years are loaded once per call
        /// and not once per row. If that list is null, every row's Ejercicios_Empresa is left
        /// unassigned.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // Only the selected company's fiscal years are loaded, so rows that belong to a
                // shared company are also matched against the selected company's years.
                List<GEN_EjerciciosActivos_Empresa> lst_EjerciciosEmpresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_EjerciciosEmpresa != null)
                {
                    foreach (INTERNO_COM_DevolucionesPagos_Listado_Modelo mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo in g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo)
                    {
                        // The fiscal year is matched on the invoice date, not the return date;
                        // when years overlap the first match wins, and with no invoice or no
                        // matching year it stays null.
                        mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Ejercicios_Empresa = lst_EjerciciosEmpresa.Where(m =>
                                            m.temporadaFechaFin >= mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo.FacturaCabecera_Fecha
                                            &&
                                             m.temporadaFechaInicio <= mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo.FacturaCabecera_Fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_FacturasCabecera_Datos/Agregar_Ejercicios", true); }
        }

        /// <summary>
        /// The secondary listing keeps its own result field, so a secondary call does not overwrite
        /// the main listing result, and the reverse.
        /// </summary>
        private List<INTERNO_COM_DevolucionesPagos_Listado_Modelo> g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO = null;
        /// <summary>
        /// Same pattern as Obtener_Listado, with id -1 and a null id list, but it goes through the
        /// secondary query. That query filters by supplier option and fiscal-year dates and has no
        /// Bolsa column.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            List<object> lst = null;
            try
            {

                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The related-company list is computed and passed so that the call matches the
                // main listing's signature. The secondary WHERE clause is built only from the
                // soft-delete, id, id-list, supplier and date conditions.
                ConsultaRellenar_Listado_Secundario(OBJ_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0) { lst = g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Listado", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // The value is null when nothing matched, as in the main listing.
            return lst;
        }
        /// <summary>
        /// The single-record variant of the secondary listing. It returns the matching rows as a
        /// List&lt;object&gt; typed as object, or null.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            object dnm_Modelo = null;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // _lng_id and _lst_ids reach the secondary query unchanged, and it applies them
                // the same way the main query does.
                ConsultaRellenar_Listado_Secundario(OBJ_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0) { dnm_Modelo = g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_RegistroListado", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            return dnm_Modelo;
        }
        /// <summary>
        /// Unlike the main fill step, this method has no try/catch of its own. Any failure rises to
        /// Obtener_Listado_Secundario or Obtener_RegistroListado_Secundario, whose catch blocks
        /// wrap it in Control_Errores.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            //DEVOLUCION PAGO
            string str_idsDevolucionPago =  Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_DevolucionesPagos", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.WHERE_SINALIAS, _lst_ids);

            


            //Variables para los Filtros//
            bool bol_ConFiltroTemporada = false;
            // As in the main listing, the nullable dates are read with .Value only when
            // bol_ConFiltroTemporada is true.
            DateTime? dtm_tmpTemporadaFechaInicio = null; DateTime? dtm_tmpTemporadaFechaFin = null;
            // -1 and an empty name mean that no supplier filter was seen. The WHERE clause checks
            // str_CampoOpcion, not lng_idOpcion, to decide whether to add the supplier condition.
            long lng_idOpcion = -1;
            string str_CampoOpcion = "";

            // Only two filter names are recognised here: idEjercicio and the supplier option name
            // held in Variables.G_STR_OPCION_MAE_PROVEEDOR. Any other entry is ignored and adds
            // nothing to the query.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                foreach (INTERNO_Filtro_OpcionPadre_Modelo INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    //Verificamos si viene filtro de ejercicio //
                    if (INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                    {
                        // An unknown fiscal-year id leaves the flag false, so the date condition
                        // becomes "1 = 1" and returns from every date are listed.
                        GEN_EjerciciosActivos_Empresa Obj_FiltroEjercicioSeleccionado = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                        if (Obj_FiltroEjercicioSeleccionado != null)
                        {
                            bol_ConFiltroTemporada = true;
                            dtm_tmpTemporadaFechaInicio = Obj_FiltroEjercicioSeleccionado.temporadaFechaInicio;
                            dtm_tmpTemporadaFechaFin = Obj_FiltroEjercicioSeleccionado.temporadaFechaFin;
                        }
                    }
                    else if (INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        // The supplier filter's VALOR becomes @idProveedor and is compared with
                        // the invoice's idProveedor. Returns whose invoice chain is missing have a
                        // NULL idProveedor and drop out while this filter is active.
                        lng_idOpcion = INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_CampoOpcion = INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }                  
                }
            }
            //////////////////////////////////////////////////////
            string str_SQL = " SELECT id = COM_DevolucionesPagos.id" + ",codigo = COM_DevolucionesPagos.codigo" + ",idPago = COM_DevolucionesPagos.idPago" + ",fecha = COM_DevolucionesPagos.fecha" + ",idTesoreria = COM_DevolucionesPagos.idTesoreria" + ",comision = COM_DevolucionesPagos.comision" + ",correo = COM_DevolucionesPagos.correo" + ",porcentajeComision = COM_DevolucionesPagos.porcentajeComision" + ",importeComision = COM_DevolucionesPagos.importeComision" + ",observaciones = COM_DevolucionesPagos.observaciones" + ",idClaveAnalitica = COM_DevolucionesPagos.idClaveAnalitica" + ",idPredefinidoCabecera_DevolucionPago = COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago" + ",importe = COM_DevolucionesPagos.importe" + ",estado = COM_DevolucionesPagos.estado" + ",idProveedor = Obj_COM_FacturasCabecera.idProveedor" + ",idEmpresa = Obj_COM_FacturasCabecera.idEmpresa" + ",idVencimiento = COM_Vencimientos.id" +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? ",Tesoreria_Codigo = MAE_Tesorerias.codigo" + ",Tesoreria_Descripcion = MAE_Tesorerias.descripcion" + ",Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado" : ",Tesoreria_Codigo = ''" + ",Tesoreria_Descripcion = ''" + ",Tesoreria_FechaBorrado = NULL ") +
                (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? ",Vencimiento_Codigo = COM_Vencimientos.codigo" + ",Vencimiento_Descripcion = COM_Vencimientos.observaciones" + ",Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado" : ",Vencimiento_Codigo = convert(bigint,-1)" + ",Vencimiento_Descripcion = ''" + ",Vencimiento_FechaBorrado = NULL ") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? ",ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo" + ",ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion" + ",ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : ",ClaveAnalitica_Codigo = ''" + ",ClaveAnalitica_Descripcion = ''" + ",ClaveAnalitica_FechaBorrado = NULL ") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? ",PredefinidoCabecera_Pago_Codigo = CTA_PredefinidosCabeceras.codigo" + ",PredefinidoCabecera_Pago_Descripcion = CTA_PredefinidosCabeceras.descripcion" + ",PredefinidoCabecera_Pago_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado" : ",PredefinidoCabecera_Pago_Codigo = ''" + ",PredefinidoCabecera_Pago_Descripcion = ''" + ",PredefinidoCabecera_Pago_FechaBorrado = NULL ") +
                (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? ",FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo" + ",FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial" + ",FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado" : ",FacturaCabecera_Proveedor_Codigo = ''" + ",FacturaCabecera_Proveedor_RazonSocial = ''" + ",FacturaCabecera_Proveedor_FechaBorrado = NULL ") +
                (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? ",FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo" + ",FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion" + ",FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : ",FacturaCabecera_Empresa_Codigo = ''" + ",FacturaCabecera_Empresa_Descripcion = ''" + ",FacturaCabecera_Empresa_FechaBorrado = NULL ") +
                ",FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura" + ",FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha" + ",Pago_Importe =  COM_Pagos.importe" + ",Pago_Codigo = COM_Pagos.codigo"

                + " FROM COM_DevolucionesPagos" + " LEFT JOIN COM_Pagos" + " ON COM_DevolucionesPagos.idPago = COM_Pagos.id" + " LEFT JOIN COM_Vencimientos" +

                " ON COM_Pagos.idVencimiento = COM_Vencimientos.id" +

                " LEFT JOIN (" +
                 "  SELECT COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa,COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera,COM_FacturasCabecera.idEmpleado,COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion,COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago,COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura,COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono,COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento,COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.observaciones,COM_FacturasCabecera.fechaBorrado,COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor,COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible,COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto FROM COM_FacturasCabecera" +
                 " ) AS Obj_COM_FacturasCabecera" + " ON  Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera" +
                 " LEFT JOIN MAE_Proveedores" + " ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                 " LEFT JOIN GEN_Empresas" + " ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? " LEFT JOIN MAE_Tesorerias" + " ON COM_DevolucionesPagos.idTesoreria = MAE_Tesorerias.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas" + " ON COM_DevolucionesPagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? " LEFT JOIN CTA_PredefinidosCabeceras" + " ON COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago = CTA_PredefinidosCabeceras.id" : "")

                 + " WHERE " +
                 " ( " + "COM_DevolucionesPagos.fechaBorrado is null" + " ) AND " +
                " ( " + (_lng_id > -1 ? "COM_DevolucionesPagos.id=@id " : " 1 = 1 ") + " ) AND " +
                 str_idsDevolucionPago + 
                 //Filtro de opciones//
                " ( " + (str_CampoOpcion != "" ? "Obj_COM_FacturasCabecera.idProveedor=@idProveedor " : " 1 = 1 ") + " ) AND " +
                //Filtro de Temporada//
               " ( " +
                ((bol_ConFiltroTemporada) ? "COM_DevolucionesPagos.fecha <=@TemporadaFin AND COM_DevolucionesPagos.fecha >=@TemporadaInicio " : " 1 = 1 ") +
                " ) ";

            // In the text built above, the id-list condition is placed directly before " ( " with
            // no AND between them. The text returned by Formar_ContenidoIN_ParaConsultaWhere for
            // an id list therefore has to be empty or carry its own connector for the statement to
            // be valid.
            List<SqlParameter> lst_Parametros = new List<SqlParameter>();
            // @id is added only when _lng_id is above -1, which is the same test that wrote
            // "COM_DevolucionesPagos.id=@id" into the WHERE clause.
            if (_lng_id > -1) { lst_Parametros.Add(new SqlParameter("@id", _lng_id)); }
           
            // @idProveedor is added only when a supplier filter was seen, matching the placeholder
            // written in the WHERE clause.
            if (str_CampoOpcion != "") { lst_Parametros.Add(new SqlParameter("@idProveedor", lng_idOpcion)); }
            // Fin is added before Inicio. The order does not matter because SqlParameter binds by
            // name, but both parameters must be present whenever the range text was written.
            if (bol_ConFiltroTemporada) { lst_Parametros.Add(new SqlParameter("@TemporadaFin", dtm_tmpTemporadaFechaFin.Value)); lst_Parametros.Add(new SqlParameter("@TemporadaInicio", dtm_tmpTemporadaFechaInicio.Value)); }
            object[] arr_Parametros = lst_Parametros.ToArray();
            // The rows are materialised with ToList into the secondary field before the caller's
            // finally block disposes the context.
            g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_DevolucionesPagos_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
            //Damos valor a los ejercicios//
            if (g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO.Count > 0) { Agregar_Ejercicios_ListadoSecundario(_lng_idEmpresaSeleccionada); }
            /////////////////////////////////////////////////////
        }
        /// <summary>
        /// Fills Ejercicios_Empresa on the rows in the secondary field. It must run after that
        /// field is assigned, and it leaves the rows unchanged when the company has no fiscal-year
        /// list.
        /// </summary>
        private void Agregar_Ejercicios_ListadoSecundario(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // The fiscal years are loaded once for the selected company and reused for every
                // row in the loop.
                List<GEN_EjerciciosActivos_Empresa> lst_EjerciciosEmpresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_EjerciciosEmpresa != null)
                {
                    foreach (INTERNO_COM_DevolucionesPagos_Listado_Modelo mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo in g_lst_INTERNO_COM_DevolucionesPagos_Listado_Modelo_LISTADOSECUNDARIO)
                    {
                        // Unlike the main listing, the secondary listing matches fiscal years on
                        // the return's own date.
                        mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo.Ejercicios_Empresa = lst_EjerciciosEmpresa.Where(m =>
                                            m.temporadaFechaFin >= mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo.fecha
                                            &&
                                             m.temporadaFechaInicio <= mdl_INTERNO_COM_DevolucionesPagos_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Agregar_Ejercicios_ListadoSecundario", true); }
        }

        /// <summary>
        /// F3 lookups are not provided for returns; both methods return null.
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
        /// Typed dynamic so that the loader threads can read idPago or idTesoreria and assign
        /// COM_Pagos, MAE_Tesorerias and the other navigation properties by name, resolved at
        /// runtime. It is shared by Obtener and its four loader methods.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Loads one non-deleted return, then fills up to four related entities in parallel. Each
        /// loader thread writes into g_dnm_Modelo_Obtener and raises its own slot in
        /// g_bol_Hilos_Terminados_Obtener, and Obtener does not return until every slot is true. It
        /// returns null when the id is missing or the row is soft-deleted.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Unlike Obtener_Modelo_Por_Id, this query excludes soft-deleted rows. The columns
                // are not aliased because they already carry the entity's property names, which is
                // what SqlQuery<COM_DevolucionesPagos> maps by.
                string str_SQL = " SELECT COM_DevolucionesPagos.id " +
                 ", COM_DevolucionesPagos.codigo" +
                 ",COM_DevolucionesPagos.idPago" +
                 ",COM_DevolucionesPagos.fecha" +
                 ",COM_DevolucionesPagos.idTesoreria" +
                 ",COM_DevolucionesPagos.comision" +
                 ",COM_DevolucionesPagos.correo" +
                 ",COM_DevolucionesPagos.porcentajeComision" +
                 ",COM_DevolucionesPagos.importeComision" +
                 ",COM_DevolucionesPagos.observaciones" +
                 ",COM_DevolucionesPagos.idClaveAnalitica" +
                 ",COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago" +
                 ",COM_DevolucionesPagos.importe" +
                 ",COM_DevolucionesPagos.estado" +
                 ",COM_DevolucionesPagos.fechaBorrado " +
                 " FROM COM_DevolucionesPagos " +
                 " WHERE " +
                 " COM_DevolucionesPagos.fechaBorrado IS null " +
                 " AND COM_DevolucionesPagos.id=@id ";

                // The row is cached in an instance field because the loader threads below read its
                // ids and write related entities back into it; concurrent calls to Obtener on the
                // same instance would share this field.
                g_dnm_Modelo_Obtener = OBJ_Selsaro_Entities.Database.SqlQuery<COM_DevolucionesPagos>(str_SQL, new SqlParameter("@id", _lng_id)).FirstOrDefault();

                // With no row, no flags are touched and no threads start, so the method returns
                // null straight away.
                if (g_dnm_Modelo_Obtener != null)
                {
                    // Every completion flag is reset before threads start; a slot whose foreign
                    // key is null is marked done immediately so the wait loop below does not spin
                    // forever.
                    for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Obtener; int_Contador++) { g_bol_Hilos_Terminados_Obtener[int_Contador] = false; }

                    // The null test on a dynamic member is resolved at runtime against the
                    // property's nullable value. A null key means there is nothing to fetch, so
                    // the slot is marked done instead of starting a thread.
                    if (g_dnm_Modelo_Obtener.idPago != null)
                    {
                        // Each loader is a parameterless method read from the shared field, so the
                        // field must be assigned before Start. That is why the query result is
                        // stored first.
                        Thread thr_Pago = new Thread(Obtener_Pago_Modelo_Obtener);
                        thr_Pago.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[0] = true; }

                    if (g_dnm_Modelo_Obtener.idTesoreria != null)
                    {
                        Thread thr_Tesoreria = new Thread(Obtener_Tesoreria_Modelo_Obtener);
                        thr_Tesoreria.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[1] = true; }

                    if (g_dnm_Modelo_Obtener.idClaveAnalitica != null)
                    {
                        Thread thr_ClaveAnalitica = new Thread(Obtener_ClaveAnalitica_Modelo_Obtener);
                        thr_ClaveAnalitica.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[2] = true; }

                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_DevolucionPago != null)
                    {
                        Thread thr_PredefinidoCabecera = new Thread(Obtener_PredefinidoCabecera_Modelo_Obtener);
                        thr_PredefinidoCabecera.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[3] = true; }

                    // Busy-wait polling every 10 ms until all four slots are true. Each loader
                    // sets its flag in finally and catches its own errors, so a failed lookup still
                    // releases the wait and leaves its relation unset.
                    bool bol_TerminadosHilos = false;
                    // The flags are checked before each sleep, so the loop always sleeps at least
                    // once. If all four keys are null, every slot is preset to true, the first
                    // pass succeeds, and the method returns after about 10 ms.
                    while (!bol_TerminadosHilos)
                    {
                        bol_TerminadosHilos = true;
                        foreach (bool bol in g_bol_Hilos_Terminados_Obtener) { if (!bol) { bol_TerminadosHilos = false; break; } }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // This is the same object the threads filled. A relation whose loader failed or was
            // never started stays unset.
            return g_dnm_Modelo_Obtener;
        }
        /// <summary>
        /// Fetches the payment through COM_Pagos_Datos, passing true as the second argument, and
        /// stores it on the shared model. The flag in slot 0 is set in finally, so it is raised
        /// whether the lookup succeeds or throws.
        /// </summary>
        private void Obtener_Pago_Modelo_Obtener()
        {
            try
            {
                COM_Pagos_Datos OBJ_COM_Pagos_Datos = new COM_Pagos_Datos();
                (g_dnm_Modelo_Obtener).COM_Pagos = OBJ_COM_Pagos_Datos.Obtener_Modelo_Por_Id((g_dnm_Modelo_Obtener).idPago, true);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[0] = true; }
        }
        /// <summary>
        /// Loads the treasury record in four reflection steps: load the library from the path in
        /// Variables, get the data class by namespace-qualified name, create an instance, and find
        /// a non-public instance method by name. The result is cast to MAE_Tesorerias.
        /// </summary>
        private void Obtener_Tesoreria_Modelo_Obtener()
        {
            try
            {
                // The treasury data class lives in a separate library loaded by path and called
                // through reflection, so this assembly has no compile-time reference to it; the
                // method looked up is non-public instance, hence the BindingFlags.
                Assembly asm_Aplicacion = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // GetType returns null when the name does not resolve. CreateInstance then throws,
                // the general catch absorbs it, and the treasury stays unset while slot 1 is still
                // released.
                Type tp_DatosClase = asm_Aplicacion.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj_DatosClase = Activator.CreateInstance(tp_DatosClase);
                // GetMethod returns null when no non-public instance method has this name, for
                // example if it is public. Invoke then throws and the catch below absorbs it.
                System.Reflection.MethodInfo odo_method = obj_DatosClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Reading the nullable key through dynamic boxes it as a plain long when it has a
                // value, which is the form the invoked method receives.
                object[] psParametros = new object[] { g_dnm_Modelo_Obtener.idTesoreria };
                ((g_dnm_Modelo_Obtener)).MAE_Tesorerias = (MAE_Tesorerias)(odo_method.Invoke(obj_DatosClase, psParametros));
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Obtener[1] = true; }
        }
        /// <summary>
        /// Loads the analytic key from the accounting library through the same reflection steps as
        /// the treasury loader, and writes it to CTA_ClavesAnaliticas on the shared model. It
        /// releases slot 2 in finally.
        /// </summary>
        private void Obtener_ClaveAnalitica_Modelo_Obtener()
        {
            try
            {
                // The library file name is built as the start path, a backslash, the library name
                // and ".dll", so the library must sit directly under
                // Variables.G_STR_LIBRERIA_RUTAINICIAL.
                Assembly asm_Aplicacion = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tp_DatosClase = asm_Aplicacion.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object obj_DatosClase = Activator.CreateInstance(tp_DatosClase);
                System.Reflection.MethodInfo odo_method = obj_DatosClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object[] psParametros = new object[] { g_dnm_Modelo_Obtener.idClaveAnalitica };
                ((g_dnm_Modelo_Obtener)).CTA_ClavesAnaliticas = (CTA_ClavesAnaliticas)(odo_method.Invoke(obj_DatosClase, psParametros));
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Obtener[2] = true; }
        }
        /// <summary>
        /// Uses the same accounting library and data class as the analytic-key loader but invokes a
        /// different method name, and stores the result as CTA_PredefinidosCabeceras. It releases
        /// slot 3.
        /// </summary>
        private void Obtener_PredefinidoCabecera_Modelo_Obtener()
        {
            try
            {
                Assembly asm_Aplicacion = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tp_DatosClase = asm_Aplicacion.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object obj_DatosClase = Activator.CreateInstance(tp_DatosClase);
                // The method looked up is again limited to non-public instance members, so it has
                // to stay non-public in the accounting data class.
                System.Reflection.MethodInfo odo_method = obj_DatosClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object[] psParametros = new object[] { g_dnm_Modelo_Obtener.idPredefinidoCabecera_DevolucionPago };
                ((g_dnm_Modelo_Obtener)).CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)(odo_method.Invoke(obj_DatosClase, psParametros));
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Obtener[3] = true; }
        }

        /// <summary>
        /// The array size must equal the number of loader threads in Obtener, slots 0 to 3 being
        /// payment, treasury, analytic key and predefined entry in that order.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 4;
        /// <summary>
        /// The flags belong to the instance, while the size field is static and shared. Every
        /// COM_DevolucionesPagos_Datos object gets its own four-slot array, sized when the object
        /// is created.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Holds the export model that Obtener_Volcado and its three loader methods read and fill.
        /// Each call overwrites it.
        /// </summary>
        private INTERNO_COM_DevolucionesPagos_Volcado_Modelo g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo = null;
        /// <summary>
        /// Loads a return for export, including soft-deleted rows because the WHERE clause tests
        /// only the id. It fills the payment, treasury and analytic key on three threads, then
        /// copies the due date, invoice, supplier and branch out of the loaded payment graph. It
        /// returns null when the id does not exist.
        /// </summary>
        public INTERNO_COM_DevolucionesPagos_Volcado_Modelo Obtener_Volcado(long _lng_id)
        {
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The columns are aliased to the property names of
                // INTERNO_COM_DevolucionesPagos_Volcado_Modelo, which is the type SqlQuery maps
                // them to.
                string str_SQL = " SELECT id=COM_DevolucionesPagos.id " +
                 ", codigo=COM_DevolucionesPagos.codigo" +
                 ",idPago=COM_DevolucionesPagos.idPago" +
                 ",fecha=COM_DevolucionesPagos.fecha" +
                 ",idTesoreria=COM_DevolucionesPagos.idTesoreria" +
                 ",comision=COM_DevolucionesPagos.comision" +
                 ",correo=COM_DevolucionesPagos.correo" +
                 ",porcentajeComision=COM_DevolucionesPagos.porcentajeComision" +
                 ",importeComision=COM_DevolucionesPagos.importeComision" +
                 ",observaciones=COM_DevolucionesPagos.observaciones" +
                 ",idClaveAnalitica=COM_DevolucionesPagos.idClaveAnalitica" +
                 ",idPredefinidoCabecera_DevolucionPago=COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago" +
                 ",importe=COM_DevolucionesPagos.importe" +
                 ",estado=COM_DevolucionesPagos.estado" +
                 ",fechaBorrado=COM_DevolucionesPagos.fechaBorrado " +
                 " FROM COM_DevolucionesPagos" +
                 " WHERE id=@id ";

                // The row is stored in the field before any thread starts, because the loaders
                // read their keys from it.
                g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo = OBJ_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_DevolucionesPagos_Volcado_Modelo>(str_SQL, new SqlParameter("@id", _lng_id)).FirstOrDefault();
                if (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo != null)
                {
                    // All three slots are cleared on every call. A loop bound that differs from
                    // the array length would leave stale true flags from an earlier call.
                    for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Obtener_PARAVOLCADO; int_Contador++) { g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[int_Contador] = false; }

                    // The payment loader always starts here, even when idPago is null, unlike
                    // Obtener, so slot 0 is never preset to true.
                    Thread thr_Pagos = new Thread(Obtener_Pagos_Modelo_PARAVOLCADO);
                    // Slot 0 is released only by this thread's finally, so the wait below always
                    // waits for the payment lookup, even when idPago is null.
                    thr_Pagos.Start();

                    // Treasury and analytic key follow the Obtener pattern: a null key presets the
                    // slot to true and no thread starts.
                    if ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).idTesoreria != null)
                    {
                        Thread thr_Tesoreria = new Thread(Obtener_Tesoreria_Modelo_PARAVOLCADO);
                        thr_Tesoreria.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[1] = true; }

                    if ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).idClaveAnalitica != null)
                    {
                        Thread thr_ClaveAnalitica = new Thread(Obtener_ClaveAnalitica_Volcado);
                        thr_ClaveAnalitica.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[2] = true; }


                    // Same polling loop as in Obtener, over the three export slots. It ends only
                    // after the payment thread has finished, which the block that follows depends
                    // on.
                    bool bol_TerminadosHilos = false;
                    while (!bol_TerminadosHilos)
                    {
                        bol_TerminadosHilos = true;
                        foreach (bool bol in g_bol_Hilos_Terminados_Obtener_PARAVOLCADO) { if (!bol) { bol_TerminadosHilos = false; break; } }
                        Thread.Sleep(10);
                    }


                    // The due date, invoice, supplier and branch are read from the payment graph
                    // loaded by the thread, so this must run only after the wait loop has seen all
                    // three flags set.
                    if ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos != null && (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos != null)
                    {
                        // Vencimiento is the same object as the payment's COM_Vencimientos. It is
                        // not a copy, so changing one changes both.
                        g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Vencimiento = (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos;

                        if ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos.COM_FacturasCabecera != null)
                        {
                            g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.FacturaCabecera = (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos.COM_FacturasCabecera;
                            // Proveedor is copied from the invoice even when that navigation
                            // property is null, so it can be null while FacturaCabecera is set.
                            g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor = (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos.COM_FacturasCabecera.MAE_Proveedores;
                            if ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos.COM_FacturasCabecera.GEN_Delegaciones != null) { g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Delegacion = (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos.COM_Vencimientos.COM_FacturasCabecera.GEN_Delegaciones; }
                            else { g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Delegacion = null; }
                        }
                        else
                        {
                            // In this branch only FacturaCabecera is cleared. Proveedor and
                            // Delegacion are not assigned, so they keep whatever value the
                            // query-mapped model already had.
                            g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.FacturaCabecera = null;
                        }
                    }
                    else
                    {
                        // Without a payment or due date, only Vencimiento is cleared, and the
                        // invoice, supplier and branch fields are left as they were.
                        g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Vencimiento = null;
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Volcado", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // The same object stays in the field after the call, so it remains reachable from this
            // instance until the next export overwrites it.
            return g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo;
        }

        /// <summary>
        /// Slots 0 to 2 are payment, treasury and analytic key for Obtener_Volcado; resizing this
        /// requires a matching thread or preset flag, or the wait never ends.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_PARAVOLCADO = 3;
        private bool[] g_bol_Hilos_Terminados_Obtener_PARAVOLCADO = new bool[g_int_TotalHilos_Obtener_PARAVOLCADO];
        /// <summary>
        /// Passes idPago to COM_Pagos_Datos as it is, because this thread starts even when idPago
        /// is null. It releases slot 0 in finally.
        /// </summary>
        private void Obtener_Pagos_Modelo_PARAVOLCADO()
        {
            try
            {
                COM_Pagos_Datos OBJ_COM_Pagos_Datos = new COM_Pagos_Datos();
                (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).COM_Pagos = OBJ_COM_Pagos_Datos.Obtener_Modelo_Por_Id((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).idPago, true);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[0] = true; }
        }
        /// <summary>
        /// Treasury loader for the export model. It uses the same reflection steps as
        /// Obtener_Tesoreria_Modelo_Obtener but writes to
        /// g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo and releases export slot 1.
        /// </summary>
        private void Obtener_Tesoreria_Modelo_PARAVOLCADO()
        {
            try
            {
                Assembly asm_Aplicacion = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tp_DatosClase = asm_Aplicacion.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj_DatosClase = Activator.CreateInstance(tp_DatosClase);
                System.Reflection.MethodInfo odo_method = obj_DatosClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // .Value is safe here only because the thread is started solely when idTesoreria
                // is not null.
                object[] psParametros = new object[] { (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).idTesoreria.Value };
                ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo)).MAE_Tesorerias = (MAE_Tesorerias)(odo_method.Invoke(obj_DatosClase, psParametros));
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[1] = true; }
        }
        /// <summary>
        /// Analytic-key loader for the export model. It uses the accounting library as
        /// Obtener_ClaveAnalitica_Modelo_Obtener does and releases export slot 2.
        /// </summary>
        private void Obtener_ClaveAnalitica_Volcado()
        {
            try
            {
                Assembly asm_Aplicacion = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tp_DatosClase = asm_Aplicacion.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object obj_DatosClase = Activator.CreateInstance(tp_DatosClase);
                System.Reflection.MethodInfo odo_method = obj_DatosClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // .Value is read without a check here, which relies on Obtener_Volcado starting
                // this thread only when idClaveAnalitica is not null.
                object[] psParametros = new object[] { (g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo).idClaveAnalitica.Value };
                ((g_mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo)).CTA_ClavesAnaliticas = (CTA_ClavesAnaliticas)(odo_method.Invoke(obj_DatosClase, psParametros));
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[2] = true; }
        }

        /// <summary>
        /// Keeps the last result of Obtener_Procesos_LISTADO, which is returned again when a later
        /// call runs no query.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;
        /// <summary>
        /// Returns null when the id does not exist or the return is soft-deleted, not an empty
        /// string.
        /// </summary>
        public string Obtener_Estado(long _lng_id)
        {
            // Reads just the estado column of one non-deleted return.
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            string str_estado = "";
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " SELECT COM_DevolucionesPagos.estado" + " FROM COM_DevolucionesPagos" + " WHERE  COM_DevolucionesPagos.fechaBorrado IS null" + " AND COM_DevolucionesPagos.id=@id ";
                // SqlQuery<string> maps the single column directly. FirstOrDefault gives null when
                // no row matches, which replaces the empty string set above.
                str_estado= OBJ_Selsaro_Entities.Database.SqlQuery<string>(str_SQL, new SqlParameter("@id", _lng_id)).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Estado", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            return str_estado;
        }
        /// <summary>
        /// Loads the selected company's non-deleted returns, then applies the listing filters in
        /// memory through a lambda built from the dictionary and the Bolsa listing definition,
        /// returning only the matching ids or null if none match.
        /// </summary>
        public List<long> Obtener_Registros_Para_Bolsa(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, Dictionary<string, object> _dct_ListadoFiltros)
        {
            // Stays null unless at least one row passes the in-memory filter.
            List<long> lst = null;
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The companies that share this table widen the company condition, the same way
                // they do in the main listing.
                List<long> lst_idEmpresas = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos).Name);

                // Uses the same column shape as the listing queries, minus the Bolsa flag and
                // without any id, option or date condition. Filtering is done afterwards in memory
                // by the dictionary-driven lambda.
                string str_SQL = " SELECT id = COM_DevolucionesPagos.id,codigo = COM_DevolucionesPagos.codigo,idPago = COM_DevolucionesPagos.idPago,fecha = COM_DevolucionesPagos.fecha,idTesoreria = COM_DevolucionesPagos.idTesoreria,comision = COM_DevolucionesPagos.comision,correo = COM_DevolucionesPagos.correo,porcentajeComision = COM_DevolucionesPagos.porcentajeComision,importeComision = COM_DevolucionesPagos.importeComision,observaciones = COM_DevolucionesPagos.observaciones,idClaveAnalitica = COM_DevolucionesPagos.idClaveAnalitica,idPredefinidoCabecera_DevolucionPago = COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago,importe = COM_DevolucionesPagos.importe,estado = COM_DevolucionesPagos.estado,idProveedor = Obj_COM_FacturasCabecera.idProveedor,idEmpresa = Obj_COM_FacturasCabecera.idEmpresa,idVencimiento = COM_Vencimientos.id" +
                 (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? ",Tesoreria_Codigo = MAE_Tesorerias.codigo,Tesoreria_Descripcion = MAE_Tesorerias.descripcion,Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado" : ",Tesoreria_Codigo = '',Tesoreria_Descripcion = '',Tesoreria_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("Vencimiento") ? ",Vencimiento_Codigo = COM_Vencimientos.codigo" + ",Vencimiento_Descripcion = COM_Vencimientos.observaciones" + ",Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado" : ",Vencimiento_Codigo = convert(bigint,-1)" + ",Vencimiento_Descripcion = ''" + ",Vencimiento_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? ",ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion" + ",ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : ",ClaveAnalitica_Codigo = ''" + ",ClaveAnalitica_Descripcion = ''" + ",ClaveAnalitica_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? ",PredefinidoCabecera_Pago_Codigo = CTA_PredefinidosCabeceras.codigo" + ",PredefinidoCabecera_Pago_Descripcion = CTA_PredefinidosCabeceras.descripcion" + ",PredefinidoCabecera_Pago_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado" : ",PredefinidoCabecera_Pago_Codigo = ''" + ",PredefinidoCabecera_Pago_Descripcion = ''" + ",PredefinidoCabecera_Pago_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ? ",FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo" + ",FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial" + ",FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado" : ",FacturaCabecera_Proveedor_Codigo = ''" + ",FacturaCabecera_Proveedor_RazonSocial = ''" + ",FacturaCabecera_Proveedor_FechaBorrado = NULL ") +
                 (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ? ",FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo" + ",FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion" + ",FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : ",FacturaCabecera_Empresa_Codigo = ''" + ",FacturaCabecera_Empresa_Descripcion = ''" + ",FacturaCabecera_Empresa_FechaBorrado = NULL ") +
                 ",FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura" + ",FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha" + ",Pago_Importe =  COM_Pagos.importe" + ",Pago_Codigo = COM_Pagos.codigo"

                 + " FROM COM_DevolucionesPagos" + " LEFT JOIN COM_Pagos" + " ON COM_DevolucionesPagos.idPago = COM_Pagos.id" + " LEFT JOIN COM_Vencimientos" +

                 " ON COM_Pagos.idVencimiento = COM_Vencimientos.id" +
                 " LEFT JOIN (" +
                 "  SELECT COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa,COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera,COM_FacturasCabecera.idEmpleado,COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion,COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago,COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura,COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono,COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento,COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.observaciones,COM_FacturasCabecera.fechaBorrado,COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor,COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible,COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto FROM COM_FacturasCabecera" +
                 " ) AS Obj_COM_FacturasCabecera" + " ON  Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera" + " LEFT JOIN MAE_Proveedores" + " ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" + " LEFT JOIN GEN_Empresas" + " ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" + (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? " LEFT JOIN MAE_Tesorerias" + " ON COM_DevolucionesPagos.idTesoreria = MAE_Tesorerias.id" : "") + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas" + " ON COM_DevolucionesPagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") ? " LEFT JOIN CTA_PredefinidosCabeceras" + " ON COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago = CTA_PredefinidosCabeceras.id" : "")
                 +
                 " WHERE " +
                 " ( COM_DevolucionesPagos.fechaBorrado is null )" +
                 " AND ( Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" + (lst_idEmpresas != null && lst_idEmpresas.Count > 0 ? " OR Obj_COM_FacturasCabecera.idEmpresa IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_idEmpresas) + ")" : "") + " )";
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // Only returns of the selected company's invoices, or of the companies sharing its
                // returns, are offered to the bag.
                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                object[] arr_Parametros = lst_Parametros.ToArray();
                // Every row of the company scope is materialised before filtering, so the whole
                // set is loaded into memory on each call.
                List<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo> REL_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo = OBJ_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
                //Damos valor a los ejercicios//
                if (REL_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo != null && REL_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Count > 0)
                {
                    // Fiscal years are attached before the filter runs, so a filter over
                    // Ejercicios_Empresa sees the values for each row.
                    Agregar_Ejercicios_Bolsa(_lng_idEmpresaSeleccionada, ref REL_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo);
                    // AsQueryable over an in-memory list runs the built expression with LINQ to
                    // Objects, not in SQL. The expression comes from the filter dictionary and a
                    // new bag listing definition created for the selected company.
                    IQueryable<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo> iqr_Resultado = REL_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo>(_dct_ListadoFiltros, new CalraVo._3_Vistas.Listados.ABS_Listado_COM_DevolucionesPagos_Bolsa(_lng_idEmpresaSeleccionada)));
                    // Count() runs the filter once, and the Select below runs it again over the
                    // same rows.
                    if (iqr_Resultado != null && iqr_Resultado.Count() > 0)
                    {
                        // Only the ids are returned, which is what the bag needs to record the
                        // selected returns.
                        lst = iqr_Resultado.Select(m => m.id).ToList();
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Registros_Para_Bolsa", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // Null means either no rows in the company scope or no rows passing the filters.
            return lst;
        }
        /// <summary>
        /// Fiscal years are matched on the return's date; the list is updated in place, so ref is
        /// not needed for the change to reach the caller.
        /// </summary>
        private void Agregar_Ejercicios_Bolsa(long _lng_idEmpresaSeleccionada, ref List<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo> _lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo)
        {
            try
            {
                // The selected company's fiscal years are fetched once. If the list is null, the
                // rows keep an unset Ejercicios_Empresa.
                List<GEN_EjerciciosActivos_Empresa> lst_EjerciciosEmpresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_EjerciciosEmpresa != null)
                {
                    foreach (INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo in _lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo)
                    {
                        // For example, with years running from 1 January to 31 December, a return
                        // dated 15 March is given that year. When years overlap, FirstOrDefault
                        // keeps the first one in the list order.
                        mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_EjerciciosEmpresa.Where(m =>
                                            m.temporadaFechaFin >= mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.fecha
                                            &&
                                             m.temporadaFechaInicio <= mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Agregar_Ejercicios_Bolsa", true); }
        }
        /// <summary>
        /// With _bol_Bolsa the set is every return in the current user's batch; otherwise the explicit ids.
        /// INNER JOINs drop returns without a payment, due date or invoice.
        /// </summary>
        public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
        {
            // Builds a minimal process list (id, company, state, code, date, amount, predefined
            // entry) either for the current user's bag or for an explicit id list. Only one of the
            // two paths runs, and the bag path takes priority when _bol_Bolsa is true.
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The aliases Id, IdEmpresa, Codigo_Long, Total_Consulta and IdPredefinidoCabecera
                // must match the INTERNO_AUX_Procesos_Modelo properties that SqlQuery maps by
                // name. IdEmpresa is taken from the invoice and not from the return.
                string strSQL = " SELECT Id=COM_DevolucionesPagos.id,IdEmpresa=COM_FacturasCabecera.idEmpresa,Estado=COM_DevolucionesPagos.estado,Codigo_Long=COM_DevolucionesPagos.codigo,Fecha=COM_DevolucionesPagos.fecha,Total_Consulta=COM_DevolucionesPagos.importe,IdPredefinidoCabecera=COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago FROM COM_DevolucionesPagos" + " INNER JOIN COM_Pagos" + " ON COM_DevolucionesPagos.idPago=COM_Pagos.id" + " INNER JOIN COM_Vencimientos" + " ON COM_Pagos.idVencimiento=COM_Vencimientos.id" + " INNER JOIN COM_FacturasCabecera" + " ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id";
                // Records whether a WHERE clause was written. Without one the query would list
                // every return of every company, so the query runs only when this is true.
                bool bol_Validado = false;
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                if (_bol_Bolsa)
                {
                    // The bag join is limited to the validated user through @idUsuario, so another
                    // user's bag entries are never processed. Soft-deleted returns are skipped
                    // even when they are still in the bag.
                    strSQL += " INNER JOIN COM_DevolucionesPagos_Bolsa ON COM_DevolucionesPagos_Bolsa.idDevolucionPago=COM_DevolucionesPagos.id AND COM_DevolucionesPagos_Bolsa.idUsuario=@idUsuario" + " WHERE  COM_DevolucionesPagos.fechaBorrado IS null ";
                    lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    bol_Validado = true;
                }
                else
                {
                    // With an empty or null list, and no bag, the flag stays false and no query
                    // runs.
                    if (_lst_id != null && _lst_id.Count > 0)
                    {
                        string str_ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_DevolucionesPagos", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.WHERE_SINALIAS, _lst_id);
                        // The id-list text is placed right after WHERE and directly before the
                        // soft-delete test, so for a non-empty list the helper's output must end
                        // with its own connector.
                        strSQL += " WHERE " + str_ids + "COM_DevolucionesPagos.fechaBorrado IS null ";
                        bol_Validado = true;
                    }
                }
                // When neither a batch nor ids were given no query runs and the previous result
                // held in the field is returned, which may be null.
                if (bol_Validado) { g_lst_INTERNO_AUX_Procesos_Modelo = OBJ_Selsaro_Entities.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(strSQL, lst_Parametros.ToArray()).ToList(); }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Procesos_LISTADO", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            // This can be the result of an earlier call on the same instance when neither a bag
            // nor ids were supplied.
            return g_lst_INTERNO_AUX_Procesos_Modelo;
        }

        /// <summary>
        /// Holds the single row found by the last Obtener_Modelo_Por_Id call. Each call overwrites
        /// it, including with null when the id is missing.
        /// </summary>
        private BrireRio.COM_DevolucionesPagos g_mdl_COM_DevolucionesPagos = null;
        /// <summary>
        /// No fechaBorrado filter, so soft-deleted rows are also returned; Grabar and Borrar depend
        /// on this to find existing rows.
        /// </summary>
        public BrireRio.COM_DevolucionesPagos Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // Appends the id condition to the shared column list from Obtener_Consulta_Modelo,
                // so this query returns exactly the entity's stored columns.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_DevolucionesPagos.id=@id";
                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                // Ejecutar_Consulta_Modelo opens its own context. When Grabar or Borrar call this
                // method, a second context is opened alongside theirs for the lookup.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_Modelo_Por_Id", true); }
            return g_mdl_COM_DevolucionesPagos;
        }
        /// <summary>
        /// Runs a single-row query into g_mdl_COM_DevolucionesPagos and keeps nothing else. The
        /// context is disposed here, so the returned entity is detached from any context.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities Selsaro_Entities = null;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // FirstOrDefault keeps the first row if the SQL matches several, and stores null
                // when it matches none.
                g_mdl_COM_DevolucionesPagos = Selsaro_Entities.Database.SqlQuery<COM_DevolucionesPagos>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Ejecutar_Consulta_Modelo", true); }
            finally { Selsaro_Entities.Database.Connection.Close(); Selsaro_Entities.Dispose(); }
        }

        /// <summary>
        /// Holds the list from the last Ejecutar_Consulta_Modelo_Listado call. Both payment-based
        /// lookups return this field.
        /// </summary>
        private List<COM_DevolucionesPagos> g_lst_COM_DevolucionesPagos = null;
        /// <summary>
        /// Lists every return of one payment, soft-deleted ones included, since no fechaBorrado
        /// test is added. When none match, the result is an empty list, not null.
        /// </summary>
        public List<COM_DevolucionesPagos> Obtener_ModeloListado_Por_IdPago(long _lng_idPago)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + " COM_DevolucionesPagos.idPago=@idPago ";
                object[] arr_Parametros = new object[] { new SqlParameter("@idPago", _lng_idPago) };
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros);
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_ModeloListado_Por_IdPago", true); }
            return g_lst_COM_DevolucionesPagos;
        }
        /// <summary>
        /// Lists the returns of several payments in one query, soft-deleted ones included.
        /// </summary>
        public List<COM_DevolucionesPagos> Obtener_ModeloListado_Por_IdsPago(List<long> _lst_IdsPago)
        {
            try
            {
                // With a null or empty list no query runs and the list from the previous call on
                // this instance is returned.
                if (_lst_IdsPago != null && _lst_IdsPago.Count > 0)
                {
                    // Called with the NINGUNO variant because nothing follows this condition in
                    // the statement, unlike the other id-list uses in this class, which are
                    // followed by more conditions.
                    string str_idsPAGO = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_DevolucionesPagos", "idPago", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NINGUNO, _lst_IdsPago);
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_idsPAGO;
                    // No parameters are passed, so the condition text built above has to carry the
                    // payment ids itself.
                    object[] arr_Parametros = new object[] { };
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Obtener_ModeloListado_Por_IdsPago", true); }
            return g_lst_COM_DevolucionesPagos;
        }
        /// <summary>
        /// Runs a multi-row query into g_lst_COM_DevolucionesPagos. Like the single-row version, it
        /// disposes its own context before returning.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities Selsaro_Entities = null;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // ToList materialises the rows before the context is disposed in finally.
                g_lst_COM_DevolucionesPagos = Selsaro_Entities.Database.SqlQuery<COM_DevolucionesPagos>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally { Selsaro_Entities.Database.Connection.Close(); Selsaro_Entities.Dispose(); }
        }

        /// <summary>
        /// Shared SELECT for the entity loaders. The callers append their own WHERE clause directly
        /// to this text.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // The column list must stay aligned with the COM_DevolucionesPagos entity properties,
            // since SqlQuery maps columns to properties by name.
            string strSQL = " SELECT id,codigo,idPago,fecha,idTesoreria,comision,correo,porcentajeComision,importeComision,observaciones,idClaveAnalitica,idPredefinidoCabecera_DevolucionPago,importe,estado,fechaBorrado" + " FROM COM_DevolucionesPagos";
            return strSQL;
        }
        //Métodos de grabación de datos
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Upserts a return. It looks up the id, copies the stored row for the audit trail,
            // then either overwrites the clone with the caller's values and runs an UPDATE, or
            // copies them into a new clone and runs an INSERT that returns the new id. The audit
            // entry is written last with the before and after models.
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                // The cast throws when the argument is not a COM_DevolucionesPagos. The general
                // catch then wraps that error like any other save failure.
                COM_DevolucionesPagos Modelo = (COM_DevolucionesPagos)_mdl_obj;
                //Modelo copia para la trazabilidad de antes//
                COM_DevolucionesPagos Modelo_Copia = new COM_DevolucionesPagos();
                // A non-null result means the id already exists and the record is updated;
                // otherwise it is inserted. Obtener_Modelo_Por_Id does not filter on fechaBorrado,
                // so a soft-deleted row is also updated rather than re-inserted.
                COM_DevolucionesPagos Modelo_Clon = Obtener_Modelo_Por_Id(Modelo.id);
                // With an id of 0 or any other unknown id, the lookup returns null and the record
                // is inserted.
                if (Modelo_Clon != null)
                {
                    // The copy is taken before the clone is overwritten, so Modelo_Copia holds the
                    // stored values and Modelo_Clon the new ones when the audit entry is written.
                    mdl.TipoAccion = Enumerados.G_ENUM_TIPOACCION.modificar;
                    //Reafirmamos el modelo antes de casi modificarlo para la trazabilidad//
                    Funciones.CopiarPropiedadesObjetos(Modelo_Clon, Modelo_Copia);
                    //Reafirmamos la trazabilidad//
                    Funciones.CopiarPropiedadesObjetos(Modelo, Modelo_Clon);
                    // Every column is written, fechaBorrado included. Saving a model whose
                    // fechaBorrado is null therefore clears a soft delete on that row.
                    string str_SQL = " UPDATE COM_DevolucionesPagos SET codigo=@codigo" + ",idPago=@idPago" + ",fecha=@fecha" + ",idTesoreria=@idTesoreria" + ",comision=@comision" + ",correo=@correo" + ",porcentajeComision=@porcentajeComision" + ",importeComision=@importeComision" + ",observaciones=@observaciones" + ",idClaveAnalitica=@idClaveAnalitica" + ",idPredefinidoCabecera_DevolucionPago=@idPredefinidoCabecera_DevolucionPago" + ",importe=@importe" + ",estado=@estado" + ",fechaBorrado=@fechaBorrado WHERE id=@id";
                    // Nullable columns are sent as DBNull when empty because a SqlParameter with a
                    // null value is treated as not supplied and the command fails; the parameter
                    // order here need not match the SET order since binding is by name.
                    object[] arr_Parametros = new object[] { new SqlParameter("@codigo", Modelo_Clon.codigo)
                    , new SqlParameter("@idPago", Modelo_Clon.idPago)
                    , new SqlParameter("@fecha", Modelo_Clon.fecha)
                    , (Modelo_Clon.idTesoreria != null ? new SqlParameter("@idTesoreria", Modelo_Clon.idTesoreria.Value) : new SqlParameter("@idTesoreria", System.DBNull.Value))
                    , (Modelo_Clon.comision != null ? new SqlParameter("@comision", Modelo_Clon.comision.Value) : new SqlParameter("@comision", System.DBNull.Value))
                    , (Modelo_Clon.correo != null ? new SqlParameter("@correo", Modelo_Clon.correo.Value) : new SqlParameter("@correo", System.DBNull.Value))
                    , (Modelo_Clon.porcentajeComision != null ? new SqlParameter("@porcentajeComision", Modelo_Clon.porcentajeComision.Value) : new SqlParameter("@porcentajeComision", System.DBNull.Value))
                    , (Modelo_Clon.importeComision != null ? new SqlParameter("@importeComision", Modelo_Clon.importeComision.Value) : new SqlParameter("@importeComision", System.DBNull.Value))
                    , (Modelo_Clon.observaciones != null ? new SqlParameter("@observaciones", Modelo_Clon.observaciones) : new SqlParameter("@observaciones", System.DBNull.Value))
                    , (Modelo_Clon.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", Modelo_Clon.idClaveAnalitica.Value) : new SqlParameter("@idClaveAnalitica", System.DBNull.Value))
                    , (Modelo_Clon.idPredefinidoCabecera_DevolucionPago != null ? new SqlParameter("@idPredefinidoCabecera_DevolucionPago", Modelo_Clon.idPredefinidoCabecera_DevolucionPago.Value) : new SqlParameter("@idPredefinidoCabecera_DevolucionPago", System.DBNull.Value))
                    , new SqlParameter("@importe", Modelo_Clon.importe)
                    , new SqlParameter("@estado", Modelo_Clon.estado)
                    , (Modelo_Clon.fechaBorrado != null ? new SqlParameter("@fechaBorrado", Modelo_Clon.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value))
                    , new SqlParameter("@id", Modelo_Clon.id)};
                    // The number of affected rows is not checked. An UPDATE that matched nothing
                    // still returns the id below as if it had succeeded.
                    OBJ_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    // The id comes from the existing row, which is the same id the caller
                    // supplied.
                    mdl.Id = Modelo_Clon.id;
                }
                else
                {
                    // A fresh instance is used so that the caller's object is not the one passed
                    // to the audit entry as the after model.
                    Modelo_Clon = new COM_DevolucionesPagos();
                    mdl.TipoAccion = Enumerados.G_ENUM_TIPOACCION.alta;
                    //Reafirmamos el modelo antes de casi modificarlo para la trazabilidad//
                    Funciones.CopiarPropiedadesObjetos(Modelo, Modelo_Clon);
                    // id is left out of the column list because the database generates it. OUTPUT
                    // INSERTED.id sends the new value back as a one-row result.
                    string str_SQL = " INSERT INTO COM_DevolucionesPagos (codigo" +
                     ",idPago" +
                     ",fecha" +
                     ",idTesoreria" +
                     ",comision" +
                     ",correo" +
                     ",porcentajeComision" +
                     ",importeComision" +
                     ",observaciones" +
                     ",idClaveAnalitica" +
                     ",idPredefinidoCabecera_DevolucionPago" +
                     ",importe" +
                     ",estado" +
                     ",fechaBorrado " +
                     " ) " +
                     " OUTPUT INSERTED.id" +
                     " VALUES " +
                     " ( @codigo" +
                     ",@idPago" +
                     ",@fecha" +
                     ",@idTesoreria" +
                     ",@comision" +
                     ",@correo" +
                     ",@porcentajeComision" +
                     ",@importeComision" +
                     ",@observaciones" +
                     ",@idClaveAnalitica" +
                     ",@idPredefinidoCabecera_DevolucionPago" +
                     ",@importe" +
                     ",@estado" +
                     ",@fechaBorrado "
                     + ") ";
                    // The parameter set matches the UPDATE one except for @id, which an INSERT
                    // does not take.
                    object[] arr_Parametros = new object[] { new SqlParameter("@codigo", Modelo_Clon.codigo)
                        ,new SqlParameter("@idPago", Modelo_Clon.idPago)
                        ,new SqlParameter("@fecha", Modelo_Clon.fecha)
                          ,(Modelo_Clon.idTesoreria!=null ? new SqlParameter("@idTesoreria", Modelo_Clon.idTesoreria.Value) : new SqlParameter("@idTesoreria", System.DBNull.Value))
                        ,(Modelo_Clon.comision!=null ? new SqlParameter("@comision", Modelo_Clon.comision.Value) : new SqlParameter("@comision", System.DBNull.Value))
                        ,(Modelo_Clon.correo!=null ? new SqlParameter("@correo", Modelo_Clon.correo.Value) : new SqlParameter("@correo", System.DBNull.Value))
                        ,(Modelo_Clon.porcentajeComision!=null ? new SqlParameter("@porcentajeComision", Modelo_Clon.porcentajeComision.Value) : new SqlParameter("@porcentajeComision", System.DBNull.Value))
                        ,(Modelo_Clon.importeComision!=null ? new SqlParameter("@importeComision", Modelo_Clon.importeComision.Value) : new SqlParameter("@importeComision", System.DBNull.Value))
                        ,(Modelo_Clon.observaciones!=null ? new SqlParameter("@observaciones", Modelo_Clon.observaciones) : new SqlParameter("@observaciones", System.DBNull.Value))
                        ,(Modelo_Clon.idClaveAnalitica!=null ? new SqlParameter("@idClaveAnalitica", Modelo_Clon.idClaveAnalitica.Value) : new SqlParameter("@idClaveAnalitica", System.DBNull.Value))
                        ,(Modelo_Clon.idPredefinidoCabecera_DevolucionPago!=null ? new SqlParameter("@idPredefinidoCabecera_DevolucionPago", Modelo_Clon.idPredefinidoCabecera_DevolucionPago.Value) : new SqlParameter("@idPredefinidoCabecera_DevolucionPago", System.DBNull.Value))
                        ,new SqlParameter("@importe", Modelo_Clon.importe)
                        ,new SqlParameter("@estado", Modelo_Clon.estado)
                        ,(Modelo_Clon.fechaBorrado!=null ? new SqlParameter("@fechaBorrado", Modelo_Clon.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value))
                        };
                    // OUTPUT INSERTED.id returns the identity generated by the INSERT; Single()
                    // throws if the statement returns no row or more than one.
                    mdl.Id = OBJ_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // Only the clone gets the new id. The caller's model keeps its old id, so
                    // callers should read the new id from mdl.Id.
                    Modelo_Clon.id = mdl.Id;
                }
                // The audit entry is written with the same context as the save, after it, and only
                // when the save did not throw.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_DevolucionesPagos), Modelo_Copia, Modelo_Clon, mdl.TipoAccion, OBJ_Selsaro_Entities);
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Grabar", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            return mdl;
        }
        //Métodos de borrado de datos
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            // Hard-deletes a return by id. A foreign-key conflict is turned into a user message,
            // and other SQL errors are rethrown and wrapped.
            Selsaro_Entities OBJ_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            // The action type is fixed as borrar before anything runs, so it is set even when the
            // id does not exist.
            mdl.TipoAccion = Enumerados.G_ENUM_TIPOACCION.borrar;
            try
            {
                OBJ_Selsaro_Entities = new Selsaro_Entities();
                OBJ_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The lookup does not skip soft-deleted rows, so a soft-deleted return is also
                // removed for good. For an unknown id nothing is deleted, and the result reports
                // success with the default Id.
                COM_DevolucionesPagos Modelo = Obtener_Modelo_Por_Id(_lng_id);
                if (Modelo != null)
                {
                    try
                    {
                        // A physical DELETE, not a soft delete through fechaBorrado.
                        string str_SQL = " DELETE FROM  COM_DevolucionesPagos WHERE id=@id";
                        object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                        OBJ_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                        // The audit entry is written after the DELETE with a null "before" model
                        // and the loaded row as the "after" model, so the trail keeps the deleted
                        // values; if the DELETE fails no audit entry is written.
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_DevolucionesPagos), null, Modelo, Enumerados.G_ENUM_TIPOACCION.borrar, OBJ_Selsaro_Entities);
                        mdl.Id = Modelo.id;
                    }
                    catch (Exception exc)
                    {
                        // GetBaseException is used because Entity Framework wraps the provider
                        // error; only the innermost SqlException carries the constraint number
                        // checked below.
                        SqlException sql_Exception = exc.GetBaseException() as SqlException;
                        // The constraint handling applies only when the innermost exception is a
                        // SqlException that carries at least one error.
                        if (sql_Exception != null)
                        {
                            if (sql_Exception.Errors.Count > 0)
                            {
                                switch (sql_Exception.Errors[0].Number)
                                {
                                    // 547 is the SQL Server error number for a constraint
                                    // conflict, such as a payment return still referenced by
                                    // another table. It is reported as a message and not thrown.
                                    case 547:
                                        // The option's details are looked up only to get the
                                        // plural description used in the message shown to the
                                        // user.
                                        INTERNO_OpcionesDetalle_Modelo mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
                                        mdl.TodoCorrecto = false;
                                        mdl.Mensaje = Mensajes.G_STR_MENSAJES_NOSEPUEDEBORRAR_DATOSRELACIONADOS(mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_Plural);
                                        break;
                                    default:
                                        // A bare throw rethrows the original exception with its
                                        // stack trace. The outer catch then wraps it in
                                        // Control_Errores labelled with Borrar.
                                        throw;
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_DevolucionesPagos_Datos/Borrar", true); }
            finally { OBJ_Selsaro_Entities.Database.Connection.Close(); OBJ_Selsaro_Entities.Dispose(); }
            return mdl;
        }
    }
}
