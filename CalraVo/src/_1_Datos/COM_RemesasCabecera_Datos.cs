/*
 * Reads and writes remittance header rows of the COM_RemesasCabecera table with hand-written SQL,
 * each query running on a Selsaro_Entities context opened for that call and closed in a finally
 * block. The listing path builds a SELECT whose columns and LEFT JOINs follow the requested
 * relation names and filters it by company, optional id and fiscal-year dates. It keeps the rows
 * in an instance list and then links each row to a fiscal year. Obtener and Obtener_Volcado load
 * one header and fill its related parts on parallel threads, which write into an instance model
 * and report through a flag array that the calling thread polls. The write methods cover
 * save-or-insert with an audit record, a partial SEPA update, a full insert with child rows,
 * single-column updates and a soft delete; because results pass through instance fields,
 * concurrent calls on one instance overwrite each other's results.
 */
#region Librerias
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Data.Entity;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.Modelos_Volcado;
using CalraVo._0_Modelos;
#endregion

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Overrides the ABS_Datos members for listing, single lookup, saving and deleting, and adds
    /// its own dump, state, insert and update methods. Query results are kept in instance fields
    /// and then returned, so a caller should use each method's return value rather than reading the
    /// fields.
    /// </summary>
    public class COM_RemesasCabecera_Datos : ABS_Datos
    {
        #region Métodos Lista

        /// <summary>
        /// Lists the non-deleted headers of the selected company, plus those of the company ids
        /// returned by GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero for this type's name,
        /// as listing models typed as object. It passes -1 as the id and no id list, so
        /// ConsultaRellenar_Listado adds no id condition. Which related names come back and whether
        /// a date range applies depend only on the relation list and the parent-option filters.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, 
                                                                long _lng_idEjercicioActual, 
                                                                List<string> _lst_CamposConRelacionABuscar, 
                                                                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                                List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared before the try block so that the finally block can reach it to close the
            // connection and dispose the context.
            Selsaro_Entities db = null;
            // Stays null unless the query returned at least one row.
            List<object> lst_Resultado = null;
            try
            {

                // A new context for this call only. It is disposed in finally, so nothing returned
                // from here depends on it staying open.
                db = new Selsaro_Entities();
                // With lazy loading off, touching a navigation property on a returned object does
                // not start a query through this context after it has been disposed.
                db.Configuration.LazyLoadingEnabled = false;
                // The shared-company list is fetched using typeof(COM_RemesasCabecera).Name as its
                // key and becomes the IN list of the company condition. This context is passed in
                // and used for the query, but ConsultaRellenar_Listado neither opens nor closes
                // it.
                ConsultaRellenar_Listado(db,
                                         _lng_idEmpresaSeleccionada, 
                                         _lng_idEjercicioActual,
                                         Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_RemesasCabecera).Name),
                                         _lst_CamposConRelacionABuscar, 
                                         -1, 
                                         null, 
                                         _lst_INTERNO_Filtro_OpcionPadre_Modelo, 
                                         _lst_INTERNO_Filtro_Modelo);
  
                // No rows gives null, not an empty list, so callers must check for null.
                if (g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo != null
                    && g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo.Count() > 0)
                {
                    // Cast<object> changes only the static type needed by the base signature. The
                    // items are the same listing-model objects held in the field, not copies.
                    lst_Resultado = g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // An error that is already a Control_Errores is rethrown as is, so it is not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in Control_Errores with this class and method as
                // its location text, so callers only ever receive that one exception type from
                // here.
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Obtener_Listado", true);
            }
            finally
            {
                // Runs on success and on every rethrow; the connection is closed explicitly before
                // the context is disposed.
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Either null (no rows) or a non-empty list, never an empty list.
            return lst_Resultado;
        }

        /// <summary>
        /// Runs the same listing query as Obtener_Listado, adding an id condition when _lng_id is
        /// above -1. For example, _lng_id 42 yields the header with id 42 only if it is not deleted
        /// and belongs to the selected company or to one of the shared companies; otherwise the
        /// result is null.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada,
                                                       long _lng_idEjercicioActual,
                                                       List<string> _lst_CamposConRelacionABuscar, 
                                                       List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                       List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, 
                                                       long _lng_id, 
                                                       List<long> _lst_ids)
        {
            Selsaro_Entities db = null;
            // Holds a List<object> on success, or stays null.
            object dnm_Resultado = null;
            try
            {

                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;
                // Company resolution is identical to Obtener_Listado; only the id argument and the
                // id list differ. As a result, a header of a company outside that set is not found
                // even by its exact id.
                ConsultaRellenar_Listado(db,
                                         _lng_idEmpresaSeleccionada, 
                                         _lng_idEjercicioActual,
                                         Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_RemesasCabecera).Name),
                                         _lst_CamposConRelacionABuscar, 
                                         _lng_id, 
                                         _lst_ids, 
                                         _lst_INTERNO_Filtro_OpcionPadre_Modelo, 
                                         _lst_INTERNO_Filtro_Modelo);

                // The result is a list even when a single id was asked for. It is null when
                // nothing matched or the header is soft-deleted.
                if (g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo != null
                    && g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo.Count() > 0)
                {
                    // Callers must cast the returned object to a list, not to a single listing
                    // model.
                    dnm_Resultado = g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Returned as object to fit the base signature.
            return dnm_Resultado;
        }
        /// <summary>
        /// Fills g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo with non-deleted headers. Related
        /// names come only for the relations named in _lst_CamposConRelacionABuscar, and the date
        /// range comes from the idEjercicio filter.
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
            // The caller owns the context. This method only runs the query on it and never closes
            // or disposes it.
            try
            {

                //* Valores Filtro Opcion Padre
                long lng_FiltroOpcionPadreValor = -1;
                string str_FiltroOpcionPadreCampo = "";
                // The date condition and its two parameters are added only when this flag is true.
                // The flag starts false, so without a resolvable idEjercicio entry the query has
                // no date limit.
                bool bol_FijarFechasEjercicioSegunEmpresa = false;
                DateTime? dti_TemporadaFechaInicio = null;
                DateTime? dti_TemporadaFechaFin = null;
                // A null or empty parent-option list leaves every value at its default, so only
                // the company and id conditions restrict the rows.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null
                    && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // NOMBRE_CAMPO is compared with Equals on each entry, so every entry must
                    // carry a non-null field name.
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Each filter entry is matched by field name. The payment option entry and
                        // "idEjercicio" are the only names handled here; any other entry is
                        // ignored.
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_PAGO))
                        {
                            lng_FiltroOpcionPadreValor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_FiltroOpcionPadreCampo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // If more than one idEjercicio entry is passed, the last one that
                            // resolves to a fiscal year sets the date range.
                            GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            // When the fiscal year id does not resolve, no date filter is applied
                            // and every non-deleted header is listed.
                            if (mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                bol_FijarFechasEjercicioSegunEmpresa = true;
                                // temporadaFechaInicio becomes the lower bound and
                                // temporadaFechaFin the upper bound of the fecha condition built
                                // into the WHERE text below.
                                dti_TemporadaFechaInicio = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                dti_TemporadaFechaFin = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                    }
                }

                // The query is built in three parts: column list, joins and WHERE, with the
                // relation parts switched by Contains checks on _lst_CamposConRelacionABuscar,
                // which must therefore not be null. A relation's columns and its LEFT JOIN are
                // switched by the same name, so the SELECT never names a table that is not joined.
                // When a relation is not requested, empty strings and NULL fill its columns,
                // keeping the column names the same on every call. The last block has no trailing
                // comma in either branch, which closes the list before FROM.
                // CTA_PredefinidosCabeceras is joined twice, so the two joins need the distinct
                // aliases AUX_1 and AUX_3.
                string str_Consulta = @" 
                SELECT 
                    id = COM_RemesasCabecera.id,
                    codigo = COM_RemesasCabecera.codigo,
                    observaciones = COM_RemesasCabecera.observaciones,
                    fecha = COM_RemesasCabecera.fecha,
                    fechaPago = COM_RemesasCabecera.fechaPago,
                    fechaEmision = COM_RemesasCabecera.fechaEmision,
                    envio_Bloqueado = COM_RemesasCabecera.envio_Bloqueado,
                    pago_Bloqueado = COM_RemesasCabecera.pago_Bloqueado,
                    importe = COM_RemesasCabecera.importe,
                    tipoCaptura = COM_RemesasCabecera.tipoCaptura,
                    tipoCaptura_Fecha_Inicio = COM_RemesasCabecera.tipoCaptura_Fecha_Inicio,
                    tipoCaptura_Fecha_Final = COM_RemesasCabecera.tipoCaptura_Fecha_Final,
                    tipoCaptura_Negativos = COM_RemesasCabecera.tipoCaptura_Negativos,
                    tipoCaptura_Bolsa = COM_RemesasCabecera.tipoCaptura_Bolsa,
                    fechaEnvioFichero = COM_RemesasCabecera.fechaEnvioFichero,
                    tipoPago = COM_RemesasCabecera.tipoPago,
                    norma_TipoFecha = COM_RemesasCabecera.norma_TipoFecha,
                    resumen_Acumular = COM_RemesasCabecera.resumen_Acumular,
                    estado = COM_RemesasCabecera.estado,
                    fechaBorrado = COM_RemesasCabecera.fechaBorrado,
                    numeroTalonPagare = COM_RemesasCabecera.numeroTalonPagare,
                    tipoCaptura_GeneraRemesa = COM_RemesasCabecera.tipoCaptura_GeneraRemesa,
                    idEmpresa = COM_RemesasCabecera.idEmpresa,
                    idDelegacion = COM_RemesasCabecera.idDelegacion,
                    idTesoreria = COM_RemesasCabecera.idTesoreria,
                    idPredefinidoCabecera_Remesa = COM_RemesasCabecera.idPredefinidoCabecera_Remesa,
                    idPredefinidoCabecera_PagoManual = COM_RemesasCabecera.idPredefinidoCabecera_PagoManual,
                    " +
                          ( _lst_CamposConRelacionABuscar.Contains("Empresa") ?
                                  @"Empresa_Codigo = GEN_Empresas.codigo,
                                    Empresa_Descripcion =GEN_Empresas.descripcion,
                                    Empresa_FechaBorrado =GEN_Empresas.fechaBorrado, " :
                                  "Empresa_Codigo = '', " +
                                  "Empresa_Descripcion = '', " +
                                  "Empresa_FechaBorrado = NULL, "
                          ) +
                          ( _lst_CamposConRelacionABuscar.Contains("Delegacion") ?
                                  @"Delegacion_Codigo = GEN_Delegaciones.codigo,
                                    Delegacion_Descripcion =GEN_Delegaciones.descripcion,
                                    Delegacion_FechaBorrado =GEN_Delegaciones.fechaBorrado, " :
                                  "Delegacion_Codigo = '', " +
                                  "Delegacion_Descripcion = '', " +
                                  "Delegacion_FechaBorrado = NULL, "
                          ) +
                          ( _lst_CamposConRelacionABuscar.Contains("Tesoreria") ?
                                  @"Tesoreria_Codigo = MAE_Tesorerias.codigo,
                                    Tesoreria_Descripcion =MAE_Tesorerias.descripcion,
                                    Tesoreria_FechaBorrado =MAE_Tesorerias.fechaBorrado, " :
                                  "Tesoreria_Codigo = '', " +
                                  "Tesoreria_Descripcion = '', " +
                                  "Tesoreria_FechaBorrado = NULL, "
                          ) +
                          ( _lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Remesa") ?
                                  @"PredefinidoCabecera_Remesa_Codigo = CTA_PredefinidosCabeceras_AUX_1.codigo,
                                    PredefinidoCabecera_Remesa_Descripcion = CTA_PredefinidosCabeceras_AUX_1.descripcion,
                                    PredefinidoCabecera_Remesa_FechaBorrado = CTA_PredefinidosCabeceras_AUX_1.fechaBorrado, " :
                                  "PredefinidoCabecera_Remesa_Codigo = '', " +
                                  "PredefinidoCabecera_Remesa_Descripcion = '', " +
                                  "PredefinidoCabecera_Remesa_FechaBorrado = NULL, "
                          ) +
                          ( _lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_PagoManual") ?
                                  @"PredefinidoCabecera_PagoManual_Codigo = CTA_PredefinidosCabeceras_AUX_3.codigo,
                                    PredefinidoCabecera_PagoManual_Descripcion = CTA_PredefinidosCabeceras_AUX_3.descripcion,
                                    PredefinidoCabecera_PagoManual_FechaBorrado = CTA_PredefinidosCabeceras_AUX_3.fechaBorrado" :
                                  "PredefinidoCabecera_PagoManual_Codigo = '', " +
                                  "PredefinidoCabecera_PagoManual_Descripcion = '', " +
                                  "PredefinidoCabecera_PagoManual_FechaBorrado = NULL "
                          ) +
                          @" 
                FROM 
                    COM_RemesasCabecera" +
               (
                    _lst_CamposConRelacionABuscar.Contains("Empresa") ?
                        @" LEFT JOIN GEN_Empresas ON 
                                COM_RemesasCabecera.idEmpresa = GEN_Empresas.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Delegacion") ?
                        @" LEFT JOIN GEN_Delegaciones ON 
                                COM_RemesasCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ?
                        @" LEFT JOIN MAE_Tesorerias ON 
                                COM_RemesasCabecera.idTesoreria = MAE_Tesorerias.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Remesa") ?
                        @" LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabeceras_AUX_1 ON 
                                COM_RemesasCabecera.idPredefinidoCabecera_Remesa = CTA_PredefinidosCabeceras_AUX_1.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_PagoManual") ?
                        @" LEFT JOIN CTA_PredefinidosCabeceras AS CTA_PredefinidosCabeceras_AUX_3 ON 
                                COM_RemesasCabecera.idPredefinidoCabecera_PagoManual = CTA_PredefinidosCabeceras_AUX_3.id" : "") +
           @" 
                WHERE 
                    ( COM_RemesasCabecera.fechaBorrado is null ) AND 
                    ( COM_RemesasCabecera.idEmpresa = @idEmpresaSeleccionada" + (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? " OR COM_RemesasCabecera.idEmpresa IN (" + string.Join(",", _lst_idEmpresasRelacionadas) + ")" : "") + @" ) AND
                    (" + (_lng_id > -1 ? @"COM_RemesasCabecera.id=@id " : " 1 = 1 ") + @" ) AND
                    (" + (bol_FijarFechasEjercicioSegunEmpresa ?
                    @"COM_RemesasCabecera.fecha <=@TemporadaFin AND
                      COM_RemesasCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") +
                    ") ";
                // The WHERE text always uses @idEmpresaSeleccionada, uses @id only when _lng_id is
                // above -1, and uses the two season dates only when the flag is set, so parameters
                // are added under those same conditions. For example, company 5 with shared ids 7
                // and 9, id -1 and no fiscal year gives "idEmpresa = @idEmpresaSeleccionada OR
                // idEmpresa IN (7,9)", followed by "1 = 1" twice, with a single parameter. The
                // shared ids are joined into the text as numbers rather than sent as parameters.
                var parametros = new List<SqlParameter>();
                // Always needed, because the company condition is always written into the WHERE
                // text.
                parametros.Add(new SqlParameter("@idEmpresaSeleccionada", _lng_idEmpresaSeleccionada));
                // -1 means no single id was asked for. Any value above -1, including 0, adds the
                // @id filter.
                if (_lng_id > -1)
                {
                    parametros.Add(new SqlParameter("@id", _lng_id));
                }
                // Both bounds are inclusive in the WHERE text, so a header whose fecha equals the
                // season start or the season end is listed.
                if (bol_FijarFechasEjercicioSegunEmpresa)
                {
                    // Read with .Value, so when the flag is true the fiscal year found above must
                    // have both season dates set.
                    parametros.Add(new SqlParameter("@TemporadaFin", dti_TemporadaFechaFin.Value));
                    parametros.Add(new SqlParameter("@TemporadaInicio", dti_TemporadaFechaInicio.Value));
                }

                // SqlQuery takes its parameters as an object array, hence the conversion from the
                // list.
                object[] arr_Parametros = parametros.ToArray();

                // The result is stored on the instance, and both listing methods read it back once
                // this returns.
                g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_RemesasCabecera_Listado_Modelo>(str_Consulta, arr_Parametros).ToList();
                if (g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo != null
                    && g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo.Count > 0)
                {
                    // The fiscal year lookup runs only when rows came back, so an empty result
                    // makes no extra call.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions from building the text, running the query or attaching fiscal years
                // all surface here as Control_Errores.
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/ConsultaRellenar_Listado", true);
            }
        }
        /// <summary>
        /// Links each listed remittance to the company's fiscal year whose range contains the
        /// remittance date, using inclusive bounds.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            // Runs only after the listing query has filled the field, so the loop below works on
            // the rows just read.
            try
            {
                // A single call fetches all fiscal years of the selected company, and each row is
                // matched in memory, instead of running one query per row. Rows that belong to
                // shared companies are matched against the selected company's years as well.
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                // If no fiscal year list comes back, the rows keep whatever Ejercicios_Empresa
                // they already had.
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_RemesasCabecera_Listado_Modelo mdl_INTERNO_COM_RemesasCabecera_Listado_Modelo in g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo)
                    {
                        // The first fiscal year in the returned order whose range contains fecha
                        // is taken. If none contains it, Ejercicios_Empresa is null. For example,
                        // with a year from 01/07 to 30/06, a remittance dated 30/06 falls in that
                        // year.
                        mdl_INTERNO_COM_RemesasCabecera_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_RemesasCabecera_Listado_Modelo.fecha
                                                                                                                                         && m.temporadaFechaInicio <= mdl_INTERNO_COM_RemesasCabecera_Listado_Modelo.fecha).FirstOrDefault();

              
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Wrapped under this method's own name, then rewrapped by ConsultaRellenar_Listado
                // only if it is not already a Control_Errores, which it is.
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Agregar_Ejercicios", true);
            }
        }

        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada,
                                                                long _lng_idEjercicioActual,
                                                                List<string> _lst_CamposConRelacionABuscar, 
                                                                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                                List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;

                
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada,
                                                                               long _lng_idEjercicioActual,
                                                                               List<string> _lst_CamposConRelacionABuscar, 
                                                                               List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                                               List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, 
                                                                               long _lng_id, 
                                                                               List<long> _lst_ids)
        {
            return null;
        }
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities,
                                                                                 long _lng_idEmpresaSeleccionada,
                                                                                 long _lng_idEjercicioActual,
                                                                                 List<long> _lst_idEmpresasRelacionadas,
                                                                                 List<string> _lst_CamposConRelacionABuscar, 
                                                                                 long _lng_id,
                                                                                 List<long> _lst_ids, 
                                                                                 List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                                                 List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        public override object Obtener_F3(string _str_filtro,
                                                 string _str_CampoBusqueda,
                                                 long _lng_idEmpresaSeleccionada,
                                                 long _lng_idEjercicioActual,
                                                 List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                 List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_F3_PorId(long _lng_id,
                                                              long _lng_idEmpresaSeleccionada, 
                                                              long _lng_idEjercicioActual,
                                                              List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                              List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities,
                                                             long _lng_idEmpresaSeleccionada,
                                                             long _lng_idEjercicioActual, 
                                                             List<long> _lst_idEmpresasRelacionadas,
                                                             string _str_CampoBusqueda, 
                                                             string _str_Filtro, 
                                                             long _lng_id,
                                                             List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                                             List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        /// <summary>
        /// Loads one header by id and then fills its related data in parallel threads. This query
        /// does not filter on fechaBorrado, so a soft-deleted header is also returned. When no row
        /// matches, no threads start and null is returned.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            // Declared outside the try so the finally block can close and dispose it once the wait
            // below has ended.
            Selsaro_Entities db = null;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Explicit aliases map each column onto INTERNO_COM_RemesasCabecera_Modelo by
                // name. Unlike the listing query there is no join and no company condition, so any
                // id in the table is found, whichever company owns it.
                String str_Consulta = @" 
                SELECT 
                    id=COM_RemesasCabecera.id , 
                    codigo=COM_RemesasCabecera.codigo , 
                    idEmpresa=COM_RemesasCabecera.idEmpresa , 
                    idDelegacion=COM_RemesasCabecera.idDelegacion , 
                    idTesoreria=COM_RemesasCabecera.idTesoreria , 
                    idPredefinidoCabecera_Remesa=COM_RemesasCabecera.idPredefinidoCabecera_Remesa , 
                    idPredefinidoCabecera_PagoManual=COM_RemesasCabecera.idPredefinidoCabecera_PagoManual , 
                    observaciones=COM_RemesasCabecera.observaciones , 
                    fecha=COM_RemesasCabecera.fecha , 
                    tipoCaptura_GeneraRemesa=COM_RemesasCabecera.tipoCaptura_GeneraRemesa , 
                    fechaPago=COM_RemesasCabecera.fechaPago , 
                    fechaEmision=COM_RemesasCabecera.fechaEmision , 
                    envio_Bloqueado=COM_RemesasCabecera.envio_Bloqueado , 
                    pago_Bloqueado=COM_RemesasCabecera.pago_Bloqueado , 
                    importe=COM_RemesasCabecera.importe , 
                    tipoCaptura=COM_RemesasCabecera.tipoCaptura , 
                    tipoCaptura_Fecha_Inicio=COM_RemesasCabecera.tipoCaptura_Fecha_Inicio , 
                    tipoCaptura_Fecha_Final=COM_RemesasCabecera.tipoCaptura_Fecha_Final , 
                    tipoCaptura_Negativos=COM_RemesasCabecera.tipoCaptura_Negativos , 
                    tipoCaptura_Bolsa=COM_RemesasCabecera.tipoCaptura_Bolsa , 
                    fechaEnvioFichero=COM_RemesasCabecera.fechaEnvioFichero , 
                    tipoPago=COM_RemesasCabecera.tipoPago , 
                    norma_TipoFecha=COM_RemesasCabecera.norma_TipoFecha , 
                    resumen_Acumular=COM_RemesasCabecera.resumen_Acumular , 
                    estado=COM_RemesasCabecera.estado , 
                    fechaBorrado=COM_RemesasCabecera.fechaBorrado , 
                    numeroTalonPagare=COM_RemesasCabecera.numeroTalonPagare 
                FROM 
                    COM_RemesasCabecera 
                WHERE 
                    id=@id ";

                // One parameter, the id. FirstOrDefault below keeps the first row and gives null
                // when there is none.
                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@id", _lng_id),
                };

                // All workers read and write this instance field and the shared flag array. One
                // instance should therefore run only one Obtener at a time; a second call would
                // reset the flags and replace the model while the first call's workers are still
                // writing to it.
                g_dnm_Modelo_Obtener = db.Database.SqlQuery<INTERNO_COM_RemesasCabecera_Modelo>(str_Consulta, arr_Parametros).FirstOrDefault();
                // Aqui generamos las consultas necesarias
                if (g_dnm_Modelo_Obtener != null)
                {
                    // Hilos Tesorerias
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        // Every slot is reset before any worker starts, because the wait loop
                        // below treats a true slot as finished. A slot left true from an earlier
                        // call would let the loop return before that worker has filled its part of
                        // the model. The seven slots map one to one to the workers: 0 treasury, 1
                        // branch, 2 remittance template, 3 manual payment template, 4 capture
                        // document types, 5 lines, 6 totals.
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }
                    // The treasury worker is started unconditionally. If its lookup fails, the
                    // failure is absorbed inside the worker, which leaves MAE_Tesorerias unset.
                    ThreadStart ths_ThreadTesoreria_Modelo = new ThreadStart(Obtener_Tesoreria_Modelo_OBTENER);
                    // Created with default settings, so these are foreground threads. No Join is
                    // used; completion is seen only through the flag array.
                    Thread trd_ThreadTesoreria_Modelo = new Thread(ths_ThreadTesoreria_Modelo);
                    trd_ThreadTesoreria_Modelo.Start();

                    // Hilos Delegaciones
                    ThreadStart ths_ThreadDelegacion_Modelo = new ThreadStart(Obtener_Delegacion_Modelo_OBTENER);
                    // The branch worker also starts in every case and reads idDelegacion from the
                    // shared model.
                    Thread trd_ThreadDelegacion_Modelo = new Thread(ths_ThreadDelegacion_Modelo);
                    trd_ThreadDelegacion_Modelo.Start();

                    // Hilos PredefinidoCabecera_Remesa
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_Remesa != null)
                    {
                        // Started only when a remittance template id is present, because the
                        // worker reads that id from the shared model and passes it to the lookup.
                        ThreadStart ths_ThreadPredefinidoCabecera_Remesa_Modelo = new ThreadStart(Obtener_PredefinidoCabecera_Remesa_Modelo_OBTENER);
                        Thread trd_ThreadPredefinidoCabecera_Remesa_Modelo = new Thread(ths_ThreadPredefinidoCabecera_Remesa_Modelo);
                        trd_ThreadPredefinidoCabecera_Remesa_Modelo.Start();
                    }
                    else
                    {
                        // No thread is started when the header has no remittance template id, so
                        // this slot is marked done here. Without this the wait loop would never
                        // see slot 2 as true.
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }
                    // Hilos PredefinidoCabecera_PagoManual
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera_PagoManual != null)
                    {
                        // Same rule as the remittance template: this worker needs
                        // idPredefinidoCabecera_PagoManual to be present before it starts.
                        ThreadStart ths_ThreadPredefinidoCabecera_PagoManual_Modelo = new ThreadStart(Obtener_PredefinidoCabecera_PagoManual_Modelo_OBTENER);
                        Thread trd_ThreadPredefinidoCabecera_PagoManual_Modelo = new Thread(ths_ThreadPredefinidoCabecera_PagoManual_Modelo);
                        trd_ThreadPredefinidoCabecera_PagoManual_Modelo.Start();
                    }
                    else
                    {
                        // Same as slot 2: there is no thread for a missing manual payment
                        // template, so slot 3 is marked done directly or the wait would never end.
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }

                    // Hilos TipoCapturaDocumento
                    ThreadStart ths_ThreadTipoCapturaDocumento_Modelo = new ThreadStart(Obtener_TipoCapturaDocumento_Modelo_OBTENER);
                    // Reads the capture document types by header id through a separate data class,
                    // independent of the other workers.
                    Thread trd_ThreadTipoCapturaDocumento_Modelo = new Thread(ths_ThreadTipoCapturaDocumento_Modelo);
                    trd_ThreadTipoCapturaDocumento_Modelo.Start();

                    // Hilos RemesaLinea
                    ThreadStart ths_ThreadRemesaLinea_Modelo = new ThreadStart(Obtener_RemesaLinea_Modelo_OBTENER);
                    // Loads the remittance lines through the line class's listing method, by
                    // header id.
                    Thread trd_ThreadRemesaLinea_Modelo = new Thread(ths_ThreadRemesaLinea_Modelo);
                    trd_ThreadRemesaLinea_Modelo.Start();

                    // Hilos RemesaAcumulado
                    ThreadStart ths_ThreadRemesaAcumulados_Modelo = new ThreadStart(Obtener_Acumulados_Modelo_OBTENER);
                    // Loads the totals of this remittance through the totals data class, by header
                    // id.
                    Thread trd_ThreadRemesaAcumulados_Modelo = new Thread(ths_ThreadRemesaAcumulados_Modelo);
                    trd_ThreadRemesaAcumulados_Modelo.Start();

                    // This loop checks the flags every 10 ms and ends only when all seven are
                    // true. It has no time limit, so every slot must be set either by a worker's
                    // finally block or by the else branches above. A new worker needs a new slot,
                    // a larger g_int_TotalHilos_Obtener, and a finally block that sets its flag.
                    bool bol_Terminado = false;
                    while (!bol_Terminado)
                    {
                        // Assumes all workers are done, then scans the flags; the first false one
                        // resets this value and stops the scan.
                        bol_Terminado = true;
                        // The flags are read without locks. Each slot is set to true by one writer
                        // only, either its worker or an else branch above.
                        foreach (bool Terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!Terminado)
                            {
                                bol_Terminado = false;
                                break;
                            }
                        }
                        // The sleep runs after every scan, so the call waits at least 10 ms even
                        // when all seven flags are already true on the first pass.
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Obtener", true);
            }
            finally
            {
                // Reached after the wait has ended or after an exception has left the try. The
                // workers never use db, so closing it does not affect any of them.
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Returns the object the field points to. A later Obtener on this instance repoints
            // the field to a new model but does not change the object already returned.
            return g_dnm_Modelo_Obtener;
        }

        #region Obtener_Hilos
        /// <summary>
        /// Obtener los datos de Tesoreria
        /// </summary>
        private void Obtener_Tesoreria_Modelo_OBTENER()
        {
            // The masters library is loaded from a path built from Variables, and its data class
            // is found by namespace-qualified name. If no type has that name, GetType returns null
            // and the next step throws; the catch below absorbs that.
            try
            {
                // Cargamos La Libreria Con La Direccion Pasada
                Assembly objDLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // Cargamos la Clase correspondiente
                Type type = objDLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance(Type) needs a public parameterless constructor on that
                // class, and a new instance is built on every call.
                object ObjDataLogica = Activator.CreateInstance(type);
                // The lookup asks only for non-public instance methods, so the target method must
                // be declared that way in the loaded class.
                MethodInfo met_Metodo = ObjDataLogica.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // Invoke takes its arguments as an object array; the boxed idTesoreria must match
                // the target method's parameter type. The result is cast to MAE_Tesorerias, so
                // that method must return that type, or the cast error is absorbed like any other.
                object[] arr_Parametros = { g_dnm_Modelo_Obtener.idTesoreria };
                // Instanciamos
                g_dnm_Modelo_Obtener.MAE_Tesorerias = (MAE_Tesorerias)met_Metodo.Invoke(ObjDataLogica, arr_Parametros);
            }
            catch (Exception)
            {


            }
            finally
            {
                // The flag is set in finally so the wait loop in Obtener sees this worker as done
                // even when the lookup throws; MAE_Tesorerias then simply stays unset on the model.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de Delegacion
        /// </summary>
        private void Obtener_Delegacion_Modelo_OBTENER()
        {
            try
            {
                // Uses the general data helper directly, unlike the treasury and template workers,
                // which go through reflection.
                g_dnm_Modelo_Obtener.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDelegacion);
            }
            catch (Control_Errores)
            {


            }
            finally
            {
                // Only Control_Errores is swallowed here. The finally block still sets slot 1
                // before any other exception leaves this thread.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de PredefinidoCabecera_Remesa
        /// </summary>
        private void Obtener_PredefinidoCabecera_Remesa_Modelo_OBTENER()
        {
            // Loads the accounting library the same way as the treasury worker loads the masters
            // library, by path and by namespace-qualified class name.
            try
            {
                // Cargamos La Libreria Con La Direccion Pasada
                Assembly objDLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // Cargamos la Clase correspondiente
                Type type = objDLL.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object ObjDataLogica = Activator.CreateInstance(type);
                // Both template workers call the same accounting method; they differ only in the
                // id passed and the model property that receives the result.
                MethodInfo met_Metodo = ObjDataLogica.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // Obtener starts this thread only when idPredefinidoCabecera_Remesa is present, so
                // the value passed here is never null. The result goes to
                // CTA_PredefinidosCabeceras, a different property from the one the manual-payment
                // worker writes, so the two threads never write the same property.
                object[] arr_Parametros = { g_dnm_Modelo_Obtener.idPredefinidoCabecera_Remesa };
                // Instanciamos
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)met_Metodo.Invoke(ObjDataLogica, arr_Parametros);
            }
            catch (Exception)
            {


            }
            finally
            {
                // Slot 2 is set either here or by Obtener itself when this worker is not started;
                // the two never both run for one call.
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de PredefinidoCabecera_PagoManual
        /// </summary>
        private void Obtener_PredefinidoCabecera_PagoManual_Modelo_OBTENER()
        {
            try
            {
                // Cargamos La Libreria Con La Direccion Pasada
                Assembly objDLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // Cargamos la Clase correspondiente
                Type type = objDLL.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object ObjDataLogica = Activator.CreateInstance(type);
                MethodInfo met_Metodo = ObjDataLogica.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // Present whenever this worker runs, because Obtener checks the id before starting
                // it. The result is written to CTA_PredefinidosCabeceras1.
                object[] arr_Parametros = { g_dnm_Modelo_Obtener.idPredefinidoCabecera_PagoManual };
                // Instanciamos
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras1 = (CTA_PredefinidosCabeceras)met_Metodo.Invoke(ObjDataLogica, arr_Parametros);
            }
            catch (Exception)
            {


            }
            finally
            {
                // Set in finally, so slot 3 becomes true whether the accounting lookup succeeds,
                // fails or returns nothing.
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de TipoCapturaDocumento
        /// </summary>
        private void Obtener_TipoCapturaDocumento_Modelo_OBTENER()
        {
            try
            {
                // A new data instance in this thread, so it shares no fields with the other
                // workers or with this class.
                COM_RemesasCabecera_TipoCapturaDocumento_Datos obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos = new COM_RemesasCabecera_TipoCapturaDocumento_Datos();
                // Looked up by the header id, which the main thread loaded before starting any
                // worker.
                g_dnm_Modelo_Obtener.COM_RemesasCabecera_TipoCapturaDocumento = obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos.Obtener_ModeloListado_Por_RemesaCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores)
            {


            }
            finally
            {
                // As with the other non-reflection workers, only Control_Errores is swallowed;
                // slot 4 is set either way.
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de RemesaLinea
        /// </summary>
        private void Obtener_RemesaLinea_Modelo_OBTENER()
        {
            try
            {
                COM_RemesasLinea_Datos obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
                // This uses the line class's listing method, while Obtener_Volcado uses the line
                // class's dump method for the same header.
                g_dnm_Modelo_Obtener.RemesaLineas = obj_COM_RemesasLinea_Datos.Obtener_Registros_Para_Listado_Por_RemesaCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores)
            {


            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de Acumulados
        /// </summary>
        private void Obtener_Acumulados_Modelo_OBTENER()
        {
            try
            {
                COM_RemesasAcumulados_Datos obj_COM_RemesasAcumulados_Datos = new COM_RemesasAcumulados_Datos();
                // The totals are read by the same header id and stored on the shared model as
                // RemesaAcumulados.
                g_dnm_Modelo_Obtener.RemesaAcumulados = obj_COM_RemesasAcumulados_Datos.Obtener_RemesasAcumulados_PorRemesa(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores)
            {


            }
            finally
            {
                // The last of the seven slots; all seven must be true before Obtener returns.
                g_bol_Hilos_Terminados_Obtener[6] = true;
            }

        }

        #endregion

        /// <summary>
        /// Obtenemos todos los datos de una remesa, para hacer el volcado, es decir que viene 
        /// informado hasta el ultimo nivel, las lineas
        /// </summary>
        /// <param name="_lng_id">Identificador de la Remesa</param>
        /// <returns></returns>
        public INTERNO_COM_RemesasCabecera_Volcado_Modelo Obtener_Volcado(long _lng_id)
        {
            // Declared outside the try so the finally block can close and dispose it after the
            // three dump workers have finished.
            Selsaro_Entities db = null;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Same columns and aliases as in Obtener, mapped onto
                // INTERNO_COM_RemesasCabecera_Volcado_Modelo instead. There is no fechaBorrado
                // condition, so a soft-deleted header can also be dumped.
                String str_Consulta = @" 
                SELECT 
                    id=COM_RemesasCabecera.id , 
                    codigo=COM_RemesasCabecera.codigo , 
                    idEmpresa=COM_RemesasCabecera.idEmpresa , 
                    idDelegacion=COM_RemesasCabecera.idDelegacion , 
                    idTesoreria=COM_RemesasCabecera.idTesoreria , 
                    idPredefinidoCabecera_Remesa=COM_RemesasCabecera.idPredefinidoCabecera_Remesa , 
                    idPredefinidoCabecera_PagoManual=COM_RemesasCabecera.idPredefinidoCabecera_PagoManual , 
                    observaciones=COM_RemesasCabecera.observaciones , 
                    fecha=COM_RemesasCabecera.fecha , 
                    tipoCaptura_GeneraRemesa=COM_RemesasCabecera.tipoCaptura_GeneraRemesa , 
                    fechaPago=COM_RemesasCabecera.fechaPago , 
                    fechaEmision=COM_RemesasCabecera.fechaEmision , 
                    envio_Bloqueado=COM_RemesasCabecera.envio_Bloqueado , 
                    pago_Bloqueado=COM_RemesasCabecera.pago_Bloqueado , 
                    importe=COM_RemesasCabecera.importe , 
                    tipoCaptura=COM_RemesasCabecera.tipoCaptura , 
                    tipoCaptura_Fecha_Inicio=COM_RemesasCabecera.tipoCaptura_Fecha_Inicio , 
                    tipoCaptura_Fecha_Final=COM_RemesasCabecera.tipoCaptura_Fecha_Final , 
                    tipoCaptura_Negativos=COM_RemesasCabecera.tipoCaptura_Negativos , 
                    tipoCaptura_Bolsa=COM_RemesasCabecera.tipoCaptura_Bolsa , 
                    fechaEnvioFichero=COM_RemesasCabecera.fechaEnvioFichero , 
                    tipoPago=COM_RemesasCabecera.tipoPago , 
                    norma_TipoFecha=COM_RemesasCabecera.norma_TipoFecha , 
                    resumen_Acumular=COM_RemesasCabecera.resumen_Acumular , 
                    estado=COM_RemesasCabecera.estado , 
                    fechaBorrado=COM_RemesasCabecera.fechaBorrado , 
                    numeroTalonPagare=COM_RemesasCabecera.numeroTalonPagare 
                FROM 
                    COM_RemesasCabecera 
                WHERE 
                    id=@id ";

                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@id", _lng_id),
                };

                // Kept in its own field with its own flag array, so the dump workers and the
                // Obtener workers never touch each other's state, even on one instance.
                g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo = db.Database.SqlQuery<INTERNO_COM_RemesasCabecera_Volcado_Modelo>(str_Consulta, arr_Parametros).FirstOrDefault();
                // Aqui generamos las consultas necesarias
                if (g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo != null)
                {
                    // Hilos Tesorerias
                    for (int i = 0; i < g_int_TotalHilos_Obtener_PARAVOLCADO; i++)
                    {
                        // Slots are reset before the three dump workers start, for the same reason
                        // as in Obtener: a slot left true from a previous call would end the wait
                        // early.
                        g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[i] = false;
                    }
                    // Unlike Obtener, the dump loads no templates, capture types or totals; only
                    // the treasury, the branch and the lines are filled.
                    ThreadStart ths_ThreadTesoreria_Modelo = new ThreadStart(Obtener_Tesoreria_Modelo_PARAVOLCADO);
                    Thread trd_ThreadTesoreria_Modelo = new Thread(ths_ThreadTesoreria_Modelo);
                    // Started with default settings and tracked only through slot 0 of the dump
                    // flag array.
                    trd_ThreadTesoreria_Modelo.Start();

                    // Hilos Delegaciones
                    ThreadStart ths_ThreadDelegacion_Modelo = new ThreadStart(Obtener_Delegacion_Modelo_PARAVOLCADO);
                    Thread trd_ThreadDelegacion_Modelo = new Thread(ths_ThreadDelegacion_Modelo);
                    // Tracked through slot 1; the branch lookup reads idDelegacion from the dump
                    // model.
                    trd_ThreadDelegacion_Modelo.Start();

                    // Hilos RemesaLinea
                    ThreadStart ths_ThreadRemesaLinea_Modelo = new ThreadStart(Obtener_Lineas_Modelo_PARAVOLCADO);
                    Thread trd_ThreadRemesaLinea_Modelo = new Thread(ths_ThreadRemesaLinea_Modelo);
                    // Tracked through slot 2; the line lookup reads the header id from the dump
                    // model.
                    trd_ThreadRemesaLinea_Modelo.Start();

                    // The loop checks the three flags every 10 ms with no time limit. It ends only
                    // once each dump worker has set its flag in its finally block.
                    bool bol_Terminado = false;
                    while (!bol_Terminado)
                    {
                        bol_Terminado = true;
                        foreach (bool Terminado in g_bol_Hilos_Terminados_Obtener_PARAVOLCADO)
                        {
                            if (!Terminado)
                            {
                                bol_Terminado = false;
                                break;
                            }
                        }
                        // Sleeps after every scan, so the dump call also waits at least 10 ms even
                        // when all three workers have already finished.
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Obtener_Volcado", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Null when no header has the id, in which case no dump worker was started.
            return g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo;
        }

        #region Obtener_Hilos_PARAVOLCADO
        /// <summary>
        /// Obtener los datos de Tesoreria
        /// </summary>
        private void Obtener_Tesoreria_Modelo_PARAVOLCADO()
        {
            try
            {
                // Cargamos La Libreria Con La Direccion Pasada
                Assembly objDLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // Cargamos la Clase correspondiente
                Type type = objDLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object ObjDataLogica = Activator.CreateInstance(type);
                MethodInfo met_Metodo = ObjDataLogica.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // Same reflection lookup as the treasury worker of Obtener, but the id is read
                // from the dump model and the result is written back to it.
                object[] arr_Parametros = { g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo.idTesoreria };
                // Instanciamos
                g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo.MAE_Tesorerias = (MAE_Tesorerias)met_Metodo.Invoke(ObjDataLogica, arr_Parametros);
            }
            catch (Exception)
            {


            }
            finally
            {
                // Set in finally so the dump wait loop ends even when the lookup fails; the
                // treasury is then left unset.
                g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[0] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de Delegacion
        /// </summary>
        private void Obtener_Delegacion_Modelo_PARAVOLCADO()
        {
            try
            {
                // Calls the general data helper directly, and only Control_Errores is absorbed.
                g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo.idDelegacion);
            }
            catch (Control_Errores)
            {


            }
            finally
            {
                // Set in finally so that slot 1 of the dump flags becomes true whatever the branch
                // lookup does.
                g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[1] = true;
            }

        }
        /// <summary>
        /// Obtener los datos de RemesaLinea
        /// </summary>
        private void Obtener_Lineas_Modelo_PARAVOLCADO()
        {
            try
            {
                COM_RemesasLinea_Datos obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
                // The lines come from the line class's dump query, not its listing query, so the
                // model carries the full line data.
                g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo.RemesaLineas = obj_COM_RemesasLinea_Datos.Obtener_Volcado(g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo.id);
            }
            catch (Control_Errores)
            {


            }
            finally
            {
                // Set in finally, so the dump wait can end even when the line dump throws;
                // RemesaLineas then stays unset.
                g_bol_Hilos_Terminados_Obtener_PARAVOLCADO[2] = true;
            }

        }
        #endregion

        /// <summary>
        /// Obtenemos el estado de la remesa, para saber si permitimos la eliminación
        /// </summary>
        /// <param name="_lng_id">Identioficador de remesa</param>
        /// <returns>Valor del campo estado</returns>
        public string Obtener_Estado(long _lng_id)
        {
            Selsaro_Entities db = null;
            // Starts as an empty string, and this is what the caller gets when no non-deleted
            // header has the id.
            String dnm_Resultado = "";
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Only non-deleted headers count here, unlike Obtener_Modelo_Por_Id.
                String str_Consulta = @" SELECT estado FROM COM_RemesasCabecera WHERE fechaBorrado is null and id=@id ";

                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@id", _lng_id),
                };

                // The SELECT returns the single estado column as a string. FirstOrDefault gives
                // null when no row matches, and the check below then leaves the empty string in
                // place.
                String dnm_ValorDevuelto = db.Database.SqlQuery<String>(str_Consulta, arr_Parametros).FirstOrDefault();
                // Aqui generamos las consultas necesarias
                if (dnm_ValorDevuelto != null)
                {
                    dnm_Resultado = dnm_ValorDevuelto;
                }
            }
            catch (Exception ex)
            {
                // This method has only this catch, so a Control_Errores raised inside is wrapped
                // again, like any other exception.
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Obtener_Estado", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Never null: either the stored state or the empty string.
            return dnm_Resultado;
        }

        /// <summary>
        /// Returns the header whether or not it is soft-deleted, because this query has no
        /// fechaBorrado filter. Grabar and Borrar depend on this to find a row by id.
        /// </summary>
        public COM_RemesasCabecera Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The appended clause starts with a space so that it does not run into the table
                // name, giving "... FROM COM_RemesasCabecera WHERE COM_RemesasCabecera.id=@id".
                string str_SQL = Obtener_Consulta_Modelo() + @" WHERE COM_RemesasCabecera.id=@id";

                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@id", _lng_id),
                };

                // The result goes into g_mdl_COM_RemesasCabecera and is read back just below, so
                // two calls on the same instance overwrite each other's result.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Obtener_Modelo_Por_Id", true);
            }
            // Null when no row has the id, whether or not the row is deleted.
            return g_mdl_COM_RemesasCabecera;
        }
        /// <summary>
        /// Runs any SELECT built from Obtener_Consulta_Modelo and keeps the first row in
        /// g_mdl_COM_RemesasCabecera. It returns nothing, so the caller reads that field right
        /// after.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities db = null;
            try
            {
                // This lookup opens its own context, so callers that also hold a context, such as
                // Grabar and Borrar, use two connections during one call.
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault gives null when no row matches. Column names in
                // Obtener_Consulta_Modelo must match the entity's property names for the mapping
                // to work.
                g_mdl_COM_RemesasCabecera = db.Database.SqlQuery<COM_RemesasCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                db.Database.Connection.Close();
                // The context is disposed here. The entity it returned is still usable, because
                // lazy loading was switched off.
                db.Dispose();
            }
        }
        /// <summary>
        /// Bare column names with no alias, so they map straight onto the COM_RemesasCabecera
        /// properties. Callers append a WHERE clause to this text.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // SqlQuery maps columns to properties by name, so the order of this list does not
            // matter, but every name must exist on COM_RemesasCabecera.
            return @" SELECT id,codigo,idEmpresa,idDelegacion,idTesoreria,idPredefinidoCabecera_Remesa,idPredefinidoCabecera_PagoManual,observaciones,fecha,tipoCaptura_GeneraRemesa,fechaPago,fechaEmision,envio_Bloqueado,pago_Bloqueado,importe,tipoCaptura,tipoCaptura_Fecha_Inicio,tipoCaptura_Fecha_Final,tipoCaptura_Negativos,tipoCaptura_Bolsa,fechaEnvioFichero,tipoPago,norma_TipoFecha,resumen_Acumular,estado,fechaBorrado,numeroTalonPagare FROM COM_RemesasCabecera";
        }
        #endregion
        #region Metodos de Tarea

        /// <summary>
        /// Updates the header when its id already exists, soft-deleted rows included, and inserts
        /// it otherwise. Either way the change is written to the audit trail on the same context.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Any object that is not a COM_RemesasCabecera makes this cast throw, and that
                // error is wrapped below as Control_Errores.
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Nuevos_Datos = (COM_RemesasCabecera)_mdl_obj;
                // Stays an empty object on the insert path, so in that case the audit call
                // receives a blank "before" state.
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Anteriores_Datos = new COM_RemesasCabecera();
                // An existing row decides between EDITAR and AGREGAR. A new model with id 0 finds
                // no row and takes the insert branch.
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Grabar_Datos = Obtener_Modelo_Por_Id(mdl_COM_RemesasCabecera_Nuevos_Datos.id);
                if (mdl_COM_RemesasCabecera_Grabar_Datos != null)
                {
                    // The before snapshot is copied from the stored row first, and then the new
                    // values are copied over that same row object. In that order, the audit
                    // receives the old state and the merged new state; swapping the two copies
                    // would record the new values as the old ones.
                    mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.EDITAR;
                    // Cargamos los valore anteriores
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasCabecera_Grabar_Datos, mdl_COM_RemesasCabecera_Anteriores_Datos);
                    // Cargamos los nuevos valores
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasCabecera_Nuevos_Datos, mdl_COM_RemesasCabecera_Grabar_Datos);

                    // Every column is rewritten, fechaBorrado included. A caller that sends a null
                    // fechaBorrado therefore un-deletes the row, and one that sends a date deletes
                    // it.
                    string str_SQL = @" UPDATE COM_RemesasCabecera SET codigo=@codigo,idEmpresa=@idEmpresa,idDelegacion=@idDelegacion,idTesoreria=@idTesoreria,idPredefinidoCabecera_Remesa=@idPredefinidoCabecera_Remesa,idPredefinidoCabecera_PagoManual=@idPredefinidoCabecera_PagoManual,observaciones=@observaciones,fecha=@fecha,tipoCaptura_GeneraRemesa=@tipoCaptura_GeneraRemesa,fechaPago=@fechaPago,fechaEmision=@fechaEmision,envio_Bloqueado=@envio_Bloqueado,pago_Bloqueado=@pago_Bloqueado,importe=@importe,tipoCaptura=@tipoCaptura,tipoCaptura_Fecha_Inicio=@tipoCaptura_Fecha_Inicio,tipoCaptura_Fecha_Final=@tipoCaptura_Fecha_Final,tipoCaptura_Negativos=@tipoCaptura_Negativos,tipoCaptura_Bolsa=@tipoCaptura_Bolsa,fechaEnvioFichero=@fechaEnvioFichero,tipoPago=@tipoPago,norma_TipoFecha=@norma_TipoFecha,resumen_Acumular=@resumen_Acumular,estado=@estado,fechaBorrado=@fechaBorrado,numeroTalonPagare=@numeroTalonPagare  WHERE id=@id";
                    // Nullable values are sent as DBNull when empty, because SqlParameter with a
                    // null value is not sent as SQL NULL.
                    object[] parametros = { 				new SqlParameter("@codigo",mdl_COM_RemesasCabecera_Grabar_Datos.codigo),
new SqlParameter("@idEmpresa",mdl_COM_RemesasCabecera_Grabar_Datos.idEmpresa),
new SqlParameter("@idDelegacion",mdl_COM_RemesasCabecera_Grabar_Datos.idDelegacion),
new SqlParameter("@idTesoreria",mdl_COM_RemesasCabecera_Grabar_Datos.idTesoreria),
				mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_Remesa.HasValue?new SqlParameter("@idPredefinidoCabecera_Remesa",mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_Remesa.Value):new SqlParameter("@idPredefinidoCabecera_Remesa",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_PagoManual.HasValue?new SqlParameter("@idPredefinidoCabecera_PagoManual",mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_PagoManual.Value):new SqlParameter("@idPredefinidoCabecera_PagoManual",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.observaciones!=null?new SqlParameter("@observaciones",mdl_COM_RemesasCabecera_Grabar_Datos.observaciones):new SqlParameter("@observaciones",DBNull.Value),
new SqlParameter("@fecha",mdl_COM_RemesasCabecera_Grabar_Datos.fecha),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_GeneraRemesa.HasValue?new SqlParameter("@tipoCaptura_GeneraRemesa",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_GeneraRemesa.Value):new SqlParameter("@tipoCaptura_GeneraRemesa",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaPago.HasValue?new SqlParameter("@fechaPago",mdl_COM_RemesasCabecera_Grabar_Datos.fechaPago.Value):new SqlParameter("@fechaPago",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.HasValue?new SqlParameter("@fechaEmision",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.Value):new SqlParameter("@fechaEmision",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.envio_Bloqueado.HasValue?new SqlParameter("@envio_Bloqueado",mdl_COM_RemesasCabecera_Grabar_Datos.envio_Bloqueado.Value):new SqlParameter("@envio_Bloqueado",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.pago_Bloqueado.HasValue?new SqlParameter("@pago_Bloqueado",mdl_COM_RemesasCabecera_Grabar_Datos.pago_Bloqueado.Value):new SqlParameter("@pago_Bloqueado",DBNull.Value),
new SqlParameter("@importe",mdl_COM_RemesasCabecera_Grabar_Datos.importe),
new SqlParameter("@tipoCaptura",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Inicio.HasValue?new SqlParameter("@tipoCaptura_Fecha_Inicio",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Inicio.Value):new SqlParameter("@tipoCaptura_Fecha_Inicio",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Final.HasValue?new SqlParameter("@tipoCaptura_Fecha_Final",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Final.Value):new SqlParameter("@tipoCaptura_Fecha_Final",DBNull.Value),
new SqlParameter("@tipoCaptura_Negativos",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Negativos),
new SqlParameter("@tipoCaptura_Bolsa",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Bolsa),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.HasValue?new SqlParameter("@fechaEnvioFichero",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.Value):new SqlParameter("@fechaEnvioFichero",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.HasValue?new SqlParameter("@tipoPago",mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.Value):new SqlParameter("@tipoPago",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.HasValue?new SqlParameter("@norma_TipoFecha",mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.Value):new SqlParameter("@norma_TipoFecha",DBNull.Value),
new SqlParameter("@resumen_Acumular",mdl_COM_RemesasCabecera_Grabar_Datos.resumen_Acumular),
new SqlParameter("@estado",mdl_COM_RemesasCabecera_Grabar_Datos.estado),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaBorrado.HasValue?new SqlParameter("@fechaBorrado",mdl_COM_RemesasCabecera_Grabar_Datos.fechaBorrado.Value):new SqlParameter("@fechaBorrado",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare!=null?new SqlParameter("@numeroTalonPagare",mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare):new SqlParameter("@numeroTalonPagare",DBNull.Value),
new SqlParameter("@id",mdl_COM_RemesasCabecera_Grabar_Datos.id)};

                    // Runs on db, the same context that is later passed to the audit call; the
                    // lookup above ran on a context of its own.
                    db.Database.ExecuteSqlCommand(str_SQL, parametros);
                    // The id comes from the stored row, which matched the id sent by the caller.
                    mdl_Resultado.Id = mdl_COM_RemesasCabecera_Grabar_Datos.id;
                }
                else
                {
                    mdl_COM_RemesasCabecera_Grabar_Datos = new COM_RemesasCabecera();
                    // Chosen because no row, not even a soft-deleted one, has the id sent by the
                    // caller.
                    mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.AGREGAR;
                    // Cargamos los valores
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasCabecera_Nuevos_Datos, mdl_COM_RemesasCabecera_Grabar_Datos);

                    // OUTPUT INSERTED.id returns the identity the database assigned. Single
                    // expects exactly one row and throws otherwise.
                    string str_SQL = @" INSERT INTO COM_RemesasCabecera (codigo,idEmpresa,idDelegacion,idTesoreria,idPredefinidoCabecera_Remesa,idPredefinidoCabecera_PagoManual,observaciones,fecha,tipoCaptura_GeneraRemesa,fechaPago,fechaEmision,envio_Bloqueado,pago_Bloqueado,importe,tipoCaptura,tipoCaptura_Fecha_Inicio,tipoCaptura_Fecha_Final,tipoCaptura_Negativos,tipoCaptura_Bolsa,fechaEnvioFichero,tipoPago,norma_TipoFecha,resumen_Acumular,estado,fechaBorrado,numeroTalonPagare )  OUTPUT INSERTED.id VALUES  ( @codigo,@idEmpresa,@idDelegacion,@idTesoreria,@idPredefinidoCabecera_Remesa,@idPredefinidoCabecera_PagoManual,@observaciones,@fecha,@tipoCaptura_GeneraRemesa,@fechaPago,@fechaEmision,@envio_Bloqueado,@pago_Bloqueado,@importe,@tipoCaptura,@tipoCaptura_Fecha_Inicio,@tipoCaptura_Fecha_Final,@tipoCaptura_Negativos,@tipoCaptura_Bolsa,@fechaEnvioFichero,@tipoPago,@norma_TipoFecha,@resumen_Acumular,@estado,@fechaBorrado,@numeroTalonPagare ) ";

                    // Same parameters as the update except @id, because the INSERT leaves the id
                    // to the database.
                    object[] parametros = { 				new SqlParameter("@codigo",mdl_COM_RemesasCabecera_Grabar_Datos.codigo),
new SqlParameter("@idEmpresa",mdl_COM_RemesasCabecera_Grabar_Datos.idEmpresa),
new SqlParameter("@idDelegacion",mdl_COM_RemesasCabecera_Grabar_Datos.idDelegacion),
new SqlParameter("@idTesoreria",mdl_COM_RemesasCabecera_Grabar_Datos.idTesoreria),
				mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_Remesa.HasValue?new SqlParameter("@idPredefinidoCabecera_Remesa",mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_Remesa.Value):new SqlParameter("@idPredefinidoCabecera_Remesa",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_PagoManual.HasValue?new SqlParameter("@idPredefinidoCabecera_PagoManual",mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_PagoManual.Value):new SqlParameter("@idPredefinidoCabecera_PagoManual",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.observaciones!=null?new SqlParameter("@observaciones",mdl_COM_RemesasCabecera_Grabar_Datos.observaciones):new SqlParameter("@observaciones",DBNull.Value),
new SqlParameter("@fecha",mdl_COM_RemesasCabecera_Grabar_Datos.fecha),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_GeneraRemesa.HasValue?new SqlParameter("@tipoCaptura_GeneraRemesa",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_GeneraRemesa.Value):new SqlParameter("@tipoCaptura_GeneraRemesa",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaPago.HasValue?new SqlParameter("@fechaPago",mdl_COM_RemesasCabecera_Grabar_Datos.fechaPago.Value):new SqlParameter("@fechaPago",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.HasValue?new SqlParameter("@fechaEmision",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.Value):new SqlParameter("@fechaEmision",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.envio_Bloqueado.HasValue?new SqlParameter("@envio_Bloqueado",mdl_COM_RemesasCabecera_Grabar_Datos.envio_Bloqueado.Value):new SqlParameter("@envio_Bloqueado",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.pago_Bloqueado.HasValue?new SqlParameter("@pago_Bloqueado",mdl_COM_RemesasCabecera_Grabar_Datos.pago_Bloqueado.Value):new SqlParameter("@pago_Bloqueado",DBNull.Value),
new SqlParameter("@importe",mdl_COM_RemesasCabecera_Grabar_Datos.importe),
new SqlParameter("@tipoCaptura",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Inicio.HasValue?new SqlParameter("@tipoCaptura_Fecha_Inicio",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Inicio.Value):new SqlParameter("@tipoCaptura_Fecha_Inicio",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Final.HasValue?new SqlParameter("@tipoCaptura_Fecha_Final",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Final.Value):new SqlParameter("@tipoCaptura_Fecha_Final",DBNull.Value),
new SqlParameter("@tipoCaptura_Negativos",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Negativos),
new SqlParameter("@tipoCaptura_Bolsa",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Bolsa),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.HasValue?new SqlParameter("@fechaEnvioFichero",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.Value):new SqlParameter("@fechaEnvioFichero",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.HasValue?new SqlParameter("@tipoPago",mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.Value):new SqlParameter("@tipoPago",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.HasValue?new SqlParameter("@norma_TipoFecha",mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.Value):new SqlParameter("@norma_TipoFecha",DBNull.Value),
new SqlParameter("@resumen_Acumular",mdl_COM_RemesasCabecera_Grabar_Datos.resumen_Acumular),
new SqlParameter("@estado",mdl_COM_RemesasCabecera_Grabar_Datos.estado),
				mdl_COM_RemesasCabecera_Grabar_Datos.fechaBorrado.HasValue?new SqlParameter("@fechaBorrado",mdl_COM_RemesasCabecera_Grabar_Datos.fechaBorrado.Value):new SqlParameter("@fechaBorrado",DBNull.Value),
				mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare!=null?new SqlParameter("@numeroTalonPagare",mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare):new SqlParameter("@numeroTalonPagare",DBNull.Value)};

                    // The assigned id is written onto the object passed to the audit call and into
                    // the result. The caller's own model does not receive it here.
                    mdl_COM_RemesasCabecera_Grabar_Datos.id = db.Database.SqlQuery<long>(str_SQL, parametros).Single();
                    mdl_Resultado.Id = mdl_COM_RemesasCabecera_Grabar_Datos.id;
                }
                // Aqui pondriamos el control de Trazabilidad
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_RemesasCabecera), mdl_COM_RemesasCabecera_Anteriores_Datos, mdl_COM_RemesasCabecera_Grabar_Datos, mdl_Resultado.TipoAccion, db);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Grabar", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Carries the action taken (EDITAR or AGREGAR) and the id of the row that was written.
            return mdl_Resultado;
        }

        /// <summary>
        /// Opcion exclusiva para el SEPA para poder generar mas de uan vez desde remesas stand by,
        /// </summary>
        /// <param name="_mdl_obj">Objeto con los datos</param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Actualizar_SEPA(object _mdl_obj)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                COM_RemesasCabecera mdl_COM_RemesasCabecera_Nuevos_Datos = (COM_RemesasCabecera)_mdl_obj;
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Anteriores_Datos = new COM_RemesasCabecera();
                // Looked up on a separate context, soft-deleted rows included. A missing row skips
                // the update entirely.
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Grabar_Datos = Obtener_Modelo_Por_Id(mdl_COM_RemesasCabecera_Nuevos_Datos.id);
                if (mdl_COM_RemesasCabecera_Grabar_Datos != null)
                {
                    mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.EDITAR;
                    // Cargamos los valore anteriores
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasCabecera_Grabar_Datos, mdl_COM_RemesasCabecera_Anteriores_Datos);
                    // Cargamos los nuevos valores
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasCabecera_Nuevos_Datos, mdl_COM_RemesasCabecera_Grabar_Datos);

                    // Only these columns are updated, so importe, estado and the other fields keep
                    // their stored values.
                    string str_SQL = 
              @"UPDATE COM_RemesasCabecera
                            SET 
                                tipoPago = @tipoPago,
                                norma_TipoFecha = @norma_TipoFecha,
                                fechaEnvioFichero = @fechaEnvioFichero,
                                fechaEmision = @fechaEmision,
                                numeroTalonPagare = @numeroTalonPagare 
                             WHERE 
                                id =@id";
                    // The (object) casts give both branches of each conditional a common type, so
                    // one SqlParameter(string, object) constructor takes either the value or
                    // DBNull.
                    object[] parametros = {
                        new SqlParameter("@tipoPago",        mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.HasValue              ? mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.GetValueOrDefault()              : (object) DBNull.Value), 
                        new SqlParameter("@norma_TipoFecha", mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.HasValue       ? mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.GetValueOrDefault()       : (object) DBNull.Value), 
                        new SqlParameter("@fechaEnvioFichero",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.HasValue    ? mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.GetValueOrDefault()    : (object) DBNull.Value), 
                        new SqlParameter("@fechaEmision",    mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.HasValue             ? mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.GetValueOrDefault()             : (object) DBNull.Value), 
                        new SqlParameter("@numeroTalonPagare",mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare != null ? (object) mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare : DBNull.Value),
                        new SqlParameter("@id", mdl_COM_RemesasCabecera_Grabar_Datos.id)
                        };
                    // Only the five listed columns and the id are sent; everything else copied
                    // into the object above stays in memory only.
                    db.Database.ExecuteSqlCommand(str_SQL, parametros);
                    // When the id is not found nothing is updated, the result keeps its default Id
                    // and action, and the audit call still runs with a null "after" model.
                    mdl_Resultado.Id = mdl_COM_RemesasCabecera_Grabar_Datos.id;
                }
                // Aqui pondriamos el control de Trazabilidad
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_RemesasCabecera), mdl_COM_RemesasCabecera_Anteriores_Datos, mdl_COM_RemesasCabecera_Grabar_Datos, mdl_Resultado.TipoAccion, db);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // This method reports its errors under the name Grabar.
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Grabar", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return mdl_Resultado;
        }

        /// <summary>
        /// Metodo para insertar una remesa completa, en los 3 niveles (cabecera, tipos y lineas)
        /// </summary>
        /// <param name="_mdl_COM_RemesasCabecera_AGrabar"></param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_RemesasCabecera _mdl_COM_RemesasCabecera_AGrabar)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                COM_RemesasCabecera mdl_COM_RemesasCabecera_Anteriores_Datos = new COM_RemesasCabecera();
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Grabar_Datos = new COM_RemesasCabecera();
                // Always AGREGAR: unlike Grabar, this method does no lookup by id, and the INSERT
                // has no id column, so any id on the model is ignored.
                mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.AGREGAR;
                // Cargamos los valores
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_RemesasCabecera_AGrabar, mdl_COM_RemesasCabecera_Grabar_Datos);

                // Same column list and OUTPUT clause as the insert in Grabar, so the assigned id
                // comes back as a single row.
                string str_SQL = @" INSERT INTO COM_RemesasCabecera (codigo,idEmpresa,idDelegacion,idTesoreria,idPredefinidoCabecera_Remesa,idPredefinidoCabecera_PagoManual,observaciones,fecha,tipoCaptura_GeneraRemesa,fechaPago,fechaEmision,envio_Bloqueado,pago_Bloqueado,importe,tipoCaptura,tipoCaptura_Fecha_Inicio,tipoCaptura_Fecha_Final,tipoCaptura_Negativos,tipoCaptura_Bolsa,fechaEnvioFichero,tipoPago,norma_TipoFecha,resumen_Acumular,estado,fechaBorrado,numeroTalonPagare )  OUTPUT INSERTED.id VALUES  ( @codigo,@idEmpresa,@idDelegacion,@idTesoreria,@idPredefinidoCabecera_Remesa,@idPredefinidoCabecera_PagoManual,@observaciones,@fecha,@tipoCaptura_GeneraRemesa,@fechaPago,@fechaEmision,@envio_Bloqueado,@pago_Bloqueado,@importe,@tipoCaptura,@tipoCaptura_Fecha_Inicio,@tipoCaptura_Fecha_Final,@tipoCaptura_Negativos,@tipoCaptura_Bolsa,@fechaEnvioFichero,@tipoPago,@norma_TipoFecha,@resumen_Acumular,@estado,@fechaBorrado,@numeroTalonPagare ) ";

                object[] parametros = {  new SqlParameter("@codigo",mdl_COM_RemesasCabecera_Grabar_Datos.codigo),
                                        new SqlParameter("@idEmpresa",mdl_COM_RemesasCabecera_Grabar_Datos.idEmpresa),
                                        new SqlParameter("@idDelegacion",mdl_COM_RemesasCabecera_Grabar_Datos.idDelegacion),
                                        new SqlParameter("@idTesoreria",mdl_COM_RemesasCabecera_Grabar_Datos.idTesoreria),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_Remesa.HasValue?new SqlParameter("@idPredefinidoCabecera_Remesa",mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_Remesa.Value):new SqlParameter("@idPredefinidoCabecera_Remesa",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_PagoManual.HasValue?new SqlParameter("@idPredefinidoCabecera_PagoManual",mdl_COM_RemesasCabecera_Grabar_Datos.idPredefinidoCabecera_PagoManual.Value):new SqlParameter("@idPredefinidoCabecera_PagoManual",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.observaciones!=null?new SqlParameter("@observaciones",mdl_COM_RemesasCabecera_Grabar_Datos.observaciones):new SqlParameter("@observaciones",DBNull.Value),
                                        new SqlParameter("@fecha",mdl_COM_RemesasCabecera_Grabar_Datos.fecha),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_GeneraRemesa.HasValue?new SqlParameter("@tipoCaptura_GeneraRemesa",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_GeneraRemesa.Value):new SqlParameter("@tipoCaptura_GeneraRemesa",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.fechaPago.HasValue?new SqlParameter("@fechaPago",mdl_COM_RemesasCabecera_Grabar_Datos.fechaPago.Value):new SqlParameter("@fechaPago",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.HasValue?new SqlParameter("@fechaEmision",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEmision.Value):new SqlParameter("@fechaEmision",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.envio_Bloqueado.HasValue?new SqlParameter("@envio_Bloqueado",mdl_COM_RemesasCabecera_Grabar_Datos.envio_Bloqueado.Value):new SqlParameter("@envio_Bloqueado",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.pago_Bloqueado.HasValue?new SqlParameter("@pago_Bloqueado",mdl_COM_RemesasCabecera_Grabar_Datos.pago_Bloqueado.Value):new SqlParameter("@pago_Bloqueado",DBNull.Value),
                                        new SqlParameter("@importe",mdl_COM_RemesasCabecera_Grabar_Datos.importe),
                                        new SqlParameter("@tipoCaptura",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Inicio.HasValue?new SqlParameter("@tipoCaptura_Fecha_Inicio",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Inicio.Value):new SqlParameter("@tipoCaptura_Fecha_Inicio",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Final.HasValue?new SqlParameter("@tipoCaptura_Fecha_Final",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Fecha_Final.Value):new SqlParameter("@tipoCaptura_Fecha_Final",DBNull.Value),
                                        new SqlParameter("@tipoCaptura_Negativos",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Negativos),
                                        new SqlParameter("@tipoCaptura_Bolsa",mdl_COM_RemesasCabecera_Grabar_Datos.tipoCaptura_Bolsa),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.HasValue?new SqlParameter("@fechaEnvioFichero",mdl_COM_RemesasCabecera_Grabar_Datos.fechaEnvioFichero.Value):new SqlParameter("@fechaEnvioFichero",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.HasValue?new SqlParameter("@tipoPago",mdl_COM_RemesasCabecera_Grabar_Datos.tipoPago.Value):new SqlParameter("@tipoPago",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.HasValue?new SqlParameter("@norma_TipoFecha",mdl_COM_RemesasCabecera_Grabar_Datos.norma_TipoFecha.Value):new SqlParameter("@norma_TipoFecha",DBNull.Value),
                                        new SqlParameter("@resumen_Acumular",mdl_COM_RemesasCabecera_Grabar_Datos.resumen_Acumular),
                                        new SqlParameter("@estado",mdl_COM_RemesasCabecera_Grabar_Datos.estado),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.fechaBorrado.HasValue?new SqlParameter("@fechaBorrado",mdl_COM_RemesasCabecera_Grabar_Datos.fechaBorrado.Value):new SqlParameter("@fechaBorrado",DBNull.Value),
                                        mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare!=null?new SqlParameter("@numeroTalonPagare",mdl_COM_RemesasCabecera_Grabar_Datos.numeroTalonPagare):new SqlParameter("@numeroTalonPagare",DBNull.Value)};

                // Only the result receives the new id. The header object passed in does not, but
                // its child rows are given it in the loops below.
                mdl_Resultado.Id = db.Database.SqlQuery<long>(str_SQL, parametros).Single();
                // Grabamos los registros de TipoCapturaDocumento (recorriendo la lista para actualizar el id de la cabecera
                if (_mdl_COM_RemesasCabecera_AGrabar.COM_RemesasCabecera_TipoCapturaDocumento != null 
                    && _mdl_COM_RemesasCabecera_AGrabar.COM_RemesasCabecera_TipoCapturaDocumento.Count > 0)
                {
                    // One data instance is created and reused for every capture type row.
                    COM_RemesasCabecera_TipoCapturaDocumento_Datos obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos = new COM_RemesasCabecera_TipoCapturaDocumento_Datos();
                    foreach (COM_RemesasCabecera_TipoCapturaDocumento mdl_RemesCabMdl_COM_RemesasCabecera_TipoCapturaDocumento in _mdl_COM_RemesasCabecera_AGrabar.COM_RemesasCabecera_TipoCapturaDocumento)
                    {
                        // The header id exists only after the insert above, so the children must
                        // be written after it.
                        mdl_RemesCabMdl_COM_RemesasCabecera_TipoCapturaDocumento.idRemesaCabecera = mdl_Resultado.Id;
                        // Each row is written by its own class's Insertar, which is not given db.
                        // If one throws, the loop stops there and the error reaches the caller as
                        // a Control_Errores.
                        obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos.Insertar(mdl_RemesCabMdl_COM_RemesasCabecera_TipoCapturaDocumento);
                    }
                }
                // Grabamos los registros de RemesaLinea (recorriendo la lista para actualizar el id de la cabecera
                if (_mdl_COM_RemesasCabecera_AGrabar.COM_RemesasLinea != null
                    && _mdl_COM_RemesasCabecera_AGrabar.COM_RemesasLinea.Count > 0)
                {
                    // Lines are written after the capture types, both after the header; a single
                    // data instance is reused for every line.
                    COM_RemesasLinea_Datos obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
                    foreach (COM_RemesasLinea mdl_RemesCabMdl_COM_RemesasLinea in _mdl_COM_RemesasCabecera_AGrabar.COM_RemesasLinea)
                    {
                        // The caller's line objects are changed in place so that each points at
                        // the new header.
                        mdl_RemesCabMdl_COM_RemesasLinea.idRemesaCabecera = mdl_Resultado.Id;
                        obj_COM_RemesasLinea_Datos.Insertar(mdl_RemesCabMdl_COM_RemesasLinea);
                    }
                }
                // no hacemos trazabilidad, porque ya lo hace en cada uno que grabamos
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Insertar", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // The result is AGREGAR with the new header id, even when the header had no child
            // rows.
            return mdl_Resultado;
        }

        /// <summary>
        /// Metodo para Actualizar el Importe de una Remesa, por seguridad el los actualizamos cada vez que guardamos 
        /// las lineas y aqui directamento tambien
        /// </summary>
        /// <param name="_lng_idRemesaCabecera">Identificador de la Remesa que sumaremos en las lineas</param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Importe(long  _lng_idRemesaCabecera)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            try
            {
                // Lazy loading is left as it is here; this context only runs one UPDATE.
                db = new Selsaro_Entities();

                COM_RemesasLinea_Datos obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
                // The total is read through the line class in a call of its own, before this
                // update, so it reflects the lines as stored at that moment.
                decimal dec_Importe = obj_COM_RemesasLinea_Datos.Obtener_ImporteTotal_Por_RemesaCabecera(_lng_idRemesaCabecera);
                // Aqui generamos las consultas necesarias
                string str_SQL = @" UPDATE COM_RemesasCabecera SET importe=@importe WHERE id=@id";
                // Only importe changes; every other column of the header keeps its stored value.
                object[] parametros = { 
                                        new SqlParameter("@importe",          dec_Importe),
                                        new SqlParameter("@id",               _lng_idRemesaCabecera)};

                // The update affects zero rows when the id does not exist, and no error is raised
                // in that case.
                db.Database.ExecuteSqlCommand(str_SQL, parametros);
            }   
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Actualizar_Importe", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return mdl_Resultado;
        }

        
        /// <summary>
        /// Metodo para actualizar si la remesa tiene los vaciemos recopilados en los acumulados, este 
        /// campo lo actualizaran todos los procesos de datos que alteren los acumulados para que se sepa si es necesario o no
        /// recalcularla cuando se necesita sacar el informe.
        /// </summary>
        /// <param name="_lng_idRemesaCabecera">>Identificador de la Remesa</param>
        /// <param name="_bol_resumen_Acumular">true= Recopilado, false=No recopilado</param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Acumulados(long _lng_idRemesaCabecera, bool _bol_resumen_Acumular)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            try
            {
                db = new Selsaro_Entities();

                // Writes only resumen_Acumular. The header's deleted state is not checked, so a
                // soft-deleted header is updated too.
                string str_SQL = @" UPDATE COM_RemesasCabecera SET resumen_Acumular=@resumen_Acumular  WHERE id=@id";
                object[] parametros = { 
                                        new SqlParameter("@resumen_Acumular",          _bol_resumen_Acumular),
                                        new SqlParameter("@id",               _lng_idRemesaCabecera)};

                // If no header has the id, zero rows change and the method still reports success.
                db.Database.ExecuteSqlCommand(str_SQL, parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Actualizar_Acumulados", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            return mdl_Resultado;
        }


        /// <summary>
        /// Soft delete: the lines are deleted through their own data class first, then the header
        /// gets a fechaBorrado. The audit trail records the row as it was before deletion.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;
            // The action is ELIMINAR from the start, so the result reports it even when no header
            // matched.
            mdl_Resultado.TipoAccion = Enumerados.G_ENUM_TIPOACCION.ELIMINAR;
            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;
                // This lookup also finds soft-deleted headers. Deleting an already deleted header
                // runs again: its lines are deleted again and fechaBorrado is overwritten with the
                // new time.
                COM_RemesasCabecera mdl_COM_RemesasCabecera_Datos = Obtener_Modelo_Por_Id(_lng_id);
                if (mdl_COM_RemesasCabecera_Datos != null)
                {
                    // Line deletion goes through the line class and is not given db.
                    COM_RemesasLinea_Datos obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
                    // The lines are deleted before the header is marked, so a header deleted here
                    // never keeps live lines.
                    obj_COM_RemesasLinea_Datos.Borrar_Por_IdRemesaCabecera(_lng_id);

                    string str_SQL = @" UPDATE COM_RemesasCabecera SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                    // Uses the server's local time, not UTC.
                    object[] parametros = { new SqlParameter("@fechaBorrado",System.DateTime.Now),
                                            new SqlParameter("@id",_lng_id)};

                    // Only fechaBorrado changes. The row stays in the table, and the listing query
                    // and Obtener_Estado then skip it.
                    db.Database.ExecuteSqlCommand(str_SQL, parametros);
                    // Aqui Grabamos La Trazabilidad
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_RemesasCabecera), null, mdl_COM_RemesasCabecera_Datos, Enumerados.G_ENUM_TIPOACCION.ELIMINAR, db);
                }
                // The id is returned even when no header matched and nothing was changed.
                mdl_Resultado.Id = _lng_id;
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasCabecera_Datos/Borrar", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }
            // Returns ELIMINAR with the requested id; only an exception signals failure.
            return mdl_Resultado;
        }

        /// <summary>
        /// Deleting from a model object is not handled here; only deleting by id.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        #endregion

        #region VariablesInternas
        /// <summary>
        /// Public and shared by the listing methods. Each listing call replaces it.
        /// </summary>
        public List<INTERNO_COM_RemesasCabecera_Listado_Modelo> g_lst_INTERNO_COM_RemesasCabecera_Listado_Modelo = new List<INTERNO_COM_RemesasCabecera_Listado_Modelo>();

        //Metodo Obtener
        private static int g_int_TotalHilos_Obtener = 7;
        /// <summary>
        /// Declared as dynamic, so property access in the workers is resolved at run time against
        /// INTERNO_COM_RemesasCabecera_Modelo.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The array is sized from the static count when the object is built. Changing
        /// g_int_TotalHilos_Obtener changes how many slots the wait loop checks, and each slot
        /// needs a worker or an else branch that sets it.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        // Metodo Obtener_Volcado
        private static int g_int_TotalHilos_Obtener_PARAVOLCADO = 3;
        /// <summary>
        /// Filled by Obtener_Volcado and read and written by its three dump workers. A second
        /// Obtener_Volcado on the same instance replaces it.
        /// </summary>
        private INTERNO_COM_RemesasCabecera_Volcado_Modelo g_mdl_INTERNO_COM_RemesasCabecera_Volcado_Modelo = null;
        /// <summary>
        /// Three slots for Obtener_Volcado: 0 treasury, 1 branch, 2 lines. The count must match the
        /// workers started there, or the wait loop never finishes.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener_PARAVOLCADO = new bool[g_int_TotalHilos_Obtener_PARAVOLCADO];
        // Metodo Executar consulta modelo
        private COM_RemesasCabecera g_mdl_COM_RemesasCabecera = null;

        #endregion
    }
}
