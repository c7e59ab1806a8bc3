/*
 * Builds the purchase-invoice data used by a selection pool and by the invoices' payment totals.
 * Obtener_Registros_Para_Bolsa runs a raw SQL query over live invoices of the selected company and
 * any companies sharing the invoice file. It joins related tables only when they are asked for,
 * tags each row with its active fiscal year through Agregar_Ejercicios_Bolsa, then filters in
 * memory and returns the matching ids. The two Obtener_ImportesTotales overloads fill one shared
 * SQL template from Obtener_ImportesTotales_Consulta. Each template run adds up due amounts,
 * payments and payment returns for each invoice. Every public method opens and disposes its own
 * Selsaro_Entities context.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns the ids of non-deleted invoices visible from the selected company that pass the
        /// filters in _dct_ListadoFiltros. _lst_CamposConRelacionABuscar decides which related
        /// tables are joined for their code, description and deletion date. It returns null, not an
        /// empty list, when the query yields no rows or no row survives the filter.
        /// _lng_idEjercicioActual is not read here; each row's fiscal year is found again from its
        /// date.
        /// </summary>
        public List<Int64> Obtener_Registros_Para_Bolsa(Int64 _lng_idEmpresaSeleccionada, Int64 _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, Dictionary<string, object> _dct_ListadoFiltros)
        {
            // Stays null unless the in-memory filter keeps at least one row, so callers must check
            // for null.
            List<Int64> lst_Int64_FacturasCabecera = null;
            List<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo> lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo = null;

            Selsaro_Entities db = null;
            try
            {
                db = new Selsaro_Entities();
                // Navigation properties are not loaded on access from this context; everything
                // needed comes from the raw query below.
                db.Configuration.LazyLoadingEnabled = false;

                // Lists the other companies whose invoice records the selected company shares. It
                // is looked up by the entity's type name, so the setting follows the
                // COM_FacturasCabecera file.
                List<Int64> lstIdEmpresaCompartida = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_FacturasCabecera).Name);

                // Turns the shared company ids into the text placed inside an IN (...) list. The
                // WHERE clause uses it only when the list is non-null and non-empty, so an empty
                // string never lands inside the parentheses.
                string lstIdEmpresaCompartidaCambiada = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lstIdEmpresaCompartida);

                // Each related entity in _lst_CamposConRelacionABuscar adds its three columns to
                // the SELECT and a matching LEFT JOIN. An entity not in the list gets constant
                // placeholders ('' or NULL) under the same column names instead. That keeps the
                // result set's columns the same whatever is asked for, and SqlQuery maps them by
                // name onto the model's properties. Every fragment but the Concepto one ends with
                // a comma, because Concepto comes right before FROM. A new entity must keep that
                // comma order and add both its columns and its join. The suppliers join is always
                // present, and LEFT JOIN keeps invoices whose related ids are null.
                string strQuery = @" SELECT id = COM_FacturasCabecera.id" +
                                    ",id = COM_FacturasCabecera.id" +
                                    ",numeroFactura = COM_FacturasCabecera.numeroFactura" +
                                    ",fecha = COM_FacturasCabecera.fecha" +
                                    ",fechaIntroduccion = COM_FacturasCabecera.fechaIntroduccion" +
                                    ",estado = COM_FacturasCabecera.estado" +
                                    ",total_sinRetencion = COM_FacturasCabecera.total_sinRetencion" +
                                    ",total = COM_FacturasCabecera.total" +
                                    ",autoliquidacion = COM_FacturasCabecera.autoliquidacion" +
                                    ",descripcion = COM_FacturasCabecera.descripcion" +
                                    ",descuentoProntoPago = COM_FacturasCabecera.descuentoProntoPago" +
                                    ",total_descuentoProntoPago = COM_FacturasCabecera.total_descuentoProntoPago" +
                                    ",descuentoFinalFactura = COM_FacturasCabecera.descuentoFinalFactura" +
                                    ",total_descuentoFinalFactura = COM_FacturasCabecera.total_descuentoFinalFactura" +
                                    ",noDeclararEnInformativas = COM_FacturasCabecera.noDeclararEnInformativas" +
                                    ",facturaArrendamiento = COM_FacturasCabecera.facturaArrendamiento" +
                                    ",facturaAduana = COM_FacturasCabecera.facturaAduana" +
                                    ",bienesInversion = COM_FacturasCabecera.bienesInversion" +
                                    ",gasto = COM_FacturasCabecera.gasto" +
                                    ",criterioCaja = COM_FacturasCabecera.criterioCaja" +
                                    ",total_retencion = COM_FacturasCabecera.total_retencion" +
                                    ",total_retencion_Base = COM_FacturasCabecera.total_retencion_Base" +
                                    ",numeroFacturaProveedor = COM_FacturasCabecera.numeroFacturaProveedor" +
                                    ",total_bruto = COM_FacturasCabecera.total_bruto" +
                                    ",total_baseImponible = COM_FacturasCabecera.total_baseImponible" +
                                    ",total_impuesto = COM_FacturasCabecera.total_impuesto" +
                                    ",total_recargo = COM_FacturasCabecera.total_recargo" +
                                    ",idEmpresa = COM_FacturasCabecera.idEmpresa" +
                                    ",idDelegacion = COM_FacturasCabecera.idDelegacion" +
                                    ",idProveedor = COM_FacturasCabecera.idProveedor" +
                                    ",idFormaPago = COM_FacturasCabecera.idFormaPago" +
                                    ",idImpuestoCabecera = COM_FacturasCabecera.idImpuestoCabecera" +
                                    ",idEmpleado = COM_FacturasCabecera.idEmpleado" +
                                    ",idClaveAnalitica = COM_FacturasCabecera.idClaveAnalitica" +
                                    ",idPredefinidoCabecera = COM_FacturasCabecera.idPredefinidoCabecera" +
                                    ",idPredefinidoCabecera_Abono = COM_FacturasCabecera.idPredefinidoCabecera_Abono" +
                                    ",idExpediente = COM_FacturasCabecera.idExpediente" +
                                    ",idContrato = COM_FacturasCabecera.idContrato" +
                                    ",idConcepto = COM_FacturasCabecera.idConcepto" +
                                    ",idRetencionTipo = COM_FacturasCabecera.idRetencionTipo" +
                                    ",Proveedor_Codigo = MAE_Proveedores.codigo" +
                                    ",Proveedor_RazonSocial = MAE_Proveedores.razonSocial" +
                                    ",Proveedor_NombreComercial = MAE_Proveedores.nombreComercial" +
                                    ","+ (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo"+
                                                                                              ",Delegacion_Descripcion =GEN_Delegaciones.descripcion"+
                                                                                              ",Delegacion_FechaBorrado =GEN_Delegaciones.fechaBorrado,": "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("RetencionTipo") ? "RetencionTipo_Codigo = GEN_RetencionesTipos.codigo"+
                                                                                              ",RetencionTipo_Descripcion =GEN_RetencionesTipos.descripcion" +
                                                                                              ",RetencionTipo_FechaBorrado =GEN_RetencionesTipos.fechaBorrado,": "RetencionTipo_Codigo = '',RetencionTipo_Descripcion = '',RetencionTipo_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo" +
                                                                                              ",Empresa_Descripcion = GEN_Empresas.descripcion" +
                                                                                              ",Empresa_FechaBorrado = GEN_Empresas.fechaBorrado,": "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo" +
                                                                                                  ",ImpuestoCabecera_Descripcion =GEN_ImpuestosCabecera.descripcion" +
                                                                                                  ",ImpuestoCabecera_FechaBorrado =GEN_ImpuestosCabecera.fechaBorrado,": "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo" +
                                                                                          ",Empleado_Nombre = MAE_Empleados.nombre" +
                                                                                          ",Empleado_FechaBorrado = MAE_Empleados.fechaBorrado,": "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("FormaPago") ? "FormaPago_Codigo = MAE_FormasPago.codigo" +
                                                                                              ",FormaPago_Nombre =MAE_FormasPago.descripcion" +
                                                                                              ",FormaPago_FechaBorrado =MAE_FormasPago.fechaBorrado,": "FormaPago_Codigo = '',FormaPago_Nombre = '',FormaPago_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraFactura") ? "PredefinidoCabeceraFactura_Codigo = CTA_PredefinidosCabeceras.codigo" +
                                                                                              ",PredefinidoCabeceraFactura_Descripcion = CTA_PredefinidosCabeceras.descripcion" +
                                                                                              ",PredefinidoCabeceraFactura_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado,": "PredefinidoCabeceraFactura_Codigo = '',PredefinidoCabeceraFactura_Descripcion = '',PredefinidoCabeceraFactura_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraAbono") ? "PredefinidoCabeceraAbono_Codigo = CTA_PredefinidosCabeceras_1.codigo" +
                                                                                              ",PredefinidoCabeceraAbono_Descripcion = CTA_PredefinidosCabeceras_1.descripcion" +
                                                                                              ",PredefinidoCabeceraAbono_FechaBorrado = CTA_PredefinidosCabeceras_1.fechaBorrado,": "PredefinidoCabeceraAbono_Codigo = '',PredefinidoCabeceraAbono_Descripcion = '',PredefinidoCabeceraAbono_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo" +
                                                                                              ",ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion" +
                                                                                              ",ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado,": "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("Expediente") ? "Expediente_Codigo = CTG_Expedientes.numero" +
                                                                                              ",Expediente_Descripcion = CTG_Expedientes.descripcion" +
                                                                                              ",Expediente_FechaBorrado = CTG_Expedientes.fechaBorrado,": "Expediente_Codigo = null,Expediente_Descripcion = '',Expediente_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("Contrato") ? "Contrato_Codigo = CTP_Contratos.codigo" +
                                                                                              ",Contrato_Descripcion = CTP_Contratos.objetoContrato" +
                                                                                              ",Contrato_FechaBorrado =CTP_Contratos.fechaBorrado,": "Contrato_Codigo = '',Contrato_Descripcion = '',Contrato_FechaBorrado = NULL, ") +
                                    (_lst_CamposConRelacionABuscar.Contains("Concepto") ? "Concepto_Codigo = CTG_Conceptos.codigo" +
                                                                                              ",Concepto_Descripcion =CTG_Conceptos.descripcion" +
                                                                                              ",Concepto_FechaBorrado =CTG_Conceptos.fechaBorrado" : "Concepto_Codigo = '',Concepto_Descripcion = '',Concepto_FechaBorrado = NULL ") +
                                    " FROM COM_FacturasCabecera " +
                                    " LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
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
                                    " WHERE  ( COM_FacturasCabecera.fechaBorrado is null ) " +
                                    " AND  ( COM_FacturasCabecera.idEmpresa=@idEmpresa " +  (lstIdEmpresaCompartida != null && lstIdEmpresaCompartida.Count > 0 ? " OR COM_FacturasCabecera.idEmpresa in (" + lstIdEmpresaCompartidaCambiada + ") " : " ") + " ) ";

                List<SqlParameter> sqlParameters = new List<SqlParameter>();

                // Only the selected company goes in as a parameter. The shared company ids are
                // written straight into the IN list as numbers.
                sqlParameters.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                object[] param = sqlParameters.ToArray();

                // The query runs and is fully materialized here, so the fiscal-year step and the
                // filters below work on objects in memory, not in SQL.
                lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo = db.Database.SqlQuery<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo>(strQuery, param).ToList();



                // An empty result skips the fiscal-year lookup and the filtering, and the method
                // returns null.
                if (lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo != null && lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Count > 0)
                {
                    // Must run before the filter below, since the filters may test the
                    // Ejercicios_Empresa value this call assigns to each row. The list is changed
                    // in place.
                    Agregar_Ejercicios_Bolsa(_lng_idEmpresaSeleccionada, ref lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo);

                    // Builds a predicate from the filter dictionary, with the pool listing object
                    // supplying how each filter field applies. It runs over the in-memory list
                    // through AsQueryable, so no second trip to the database is made.
                    var qry_COM_FacturasCabecera_Filtrado = lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.AsQueryable()
                                                                                          .Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo>(_dct_ListadoFiltros, new _3_Vistas.Listados.ABS_Listado_COM_FacturasCabecera_AUX_Bolsa(_lng_idEmpresaSeleccionada)));

                    // Only the invoice ids are kept. When no row passes, the result stays null
                    // instead of becoming an empty list.
                    if (qry_COM_FacturasCabecera_Filtrado != null && qry_COM_FacturasCabecera_Filtrado.Count() > 0) lst_Int64_FacturasCabecera = qry_COM_FacturasCabecera_Filtrado.Select(m => m.id).ToList();

                }


            }
            catch (Control_Errores) { throw; }
            catch (Exception exc)
            {
                // A Control_Errores already raised further down is rethrown as is. Any other
                // exception is wrapped once with this method's path, so callers receive a single
                // error type.
                throw new Control_Errores("", exc, "COM_FacturasCabecera_Datos/Obtener_Registros_Para_Bolsa", true);
            }
            finally
            {
                // Runs on success and on failure alike, closing the connection and releasing the
                // context made at the start of the method.
                db.Database.Connection.Close();
                db.Dispose();
            }
            return lst_Int64_FacturasCabecera;
        }
           

        /// <summary>
        /// Sets each row's Ejercicios_Empresa to the company's active fiscal year whose date range
        /// contains the invoice date. Both bounds are inclusive: a date equal to
        /// temporadaFechaInicio or to temporadaFechaFin matches. A row whose date falls in no
        /// active year gets null. When the year list itself is null, no row is touched and any
        /// earlier value stays.
        /// </summary>
        private void Agregar_Ejercicios_Bolsa(Int64 _lng_idEmpresaSeleccionada,ref List<INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo > _lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo)
        {
            try
            {
                // The year list is fetched once for the selected company and reused for every row.
                // Shared-company invoices are therefore matched against the selected company's
                // years.
                List<GEN_EjerciciosActivos_Empresa> lst = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                if (lst != null)
                {
                    foreach (INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo in _lst_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo)
                    {
                        // If several active years overlap a date, FirstOrDefault keeps whichever
                        // comes first in the list returned above.
                        mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa =
                            (from m in lst
                             where m.temporadaFechaFin >= mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.fecha &&
                                   m.temporadaFechaInicio <= mdl_INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo.fecha
                             select m).FirstOrDefault();


                    }



                }

            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_FacturasCabecera_Datos/Agregar_Ejercicios_Bolsa", true); }

        }
        /// <summary>
        /// Gets due, paid and returned totals for a batch of invoices, one result row per
        /// non-deleted invoice among the given ids. It returns null when the id list is null or
        /// empty, without querying.
        /// </summary>
        public List<AUX_FacturasCabecera_Importes_Modelo> Obtener_ImportesTotales(List<long> _lst_idFacturaCabecera)
        {

            Selsaro_Entities db = null;
            List<AUX_FacturasCabecera_Importes_Modelo> lst_AUX_FacturasCabecera_Importes_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                if (_lst_idFacturaCabecera != null && _lst_idFacturaCabecera.Count > 0)
                {
                    // Builds an IN condition on COM_FacturasCabecera.id with the ids left
                    // unquoted, since they are numbers. It replaces the placeholder, which sits
                    // right after an AND, so it must be a complete boolean condition.
                    string strValoresIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_FacturasCabecera", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.SIN_ENTRECOMILLAS, _lst_idFacturaCabecera);

                    // String.Replace swaps every occurrence of the placeholder, so all three
                    // branches of the UNION ALL get the same invoice condition.
                    string strQuery = Obtener_ImportesTotales_Consulta().Replace("XXXXXXXX_1", strValoresIN);


                    // No parameters are passed, because the ids are already written into the query
                    // text.
                    lst_AUX_FacturasCabecera_Importes_Modelo = db.Database.SqlQuery<AUX_FacturasCabecera_Importes_Modelo>(strQuery).ToList();
                }


            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_FacturasCabecera_Datos/Obtener_ImportesTotales", true); }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }



            return lst_AUX_FacturasCabecera_Importes_Modelo;

        }
        /// <summary>
        /// Same totals for a single invoice, passed as a parameter rather than written into the
        /// text. It returns a list with at most one row, since the template groups by invoice id.
        /// It returns null when the id is negative.
        /// </summary>
        public List<AUX_FacturasCabecera_Importes_Modelo> Obtener_ImportesTotales(Int64 _lng_idFacturaCabecera)
        {

            Selsaro_Entities db = null;
            List<AUX_FacturasCabecera_Importes_Modelo> lst_AUX_FacturasCabecera_Importes_Modelo = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                // Any id of 0 or more is queried; only negative ids skip the query.
                if (_lng_idFacturaCabecera > -1)
                {


                    // The placeholder becomes a parameterized equality. After Replace it appears
                    // three times, and all three refer to the one @idFacturaCabecera parameter
                    // below.
                    string strQuery = Obtener_ImportesTotales_Consulta().Replace("XXXXXXXX_1", "COM_FacturasCabecera.id=@idFacturaCabecera");
                    object[] param = { new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera) };


                    // A deleted or unknown invoice matches no row, so the list comes back empty,
                    // not null.
                    lst_AUX_FacturasCabecera_Importes_Modelo = db.Database.SqlQuery<AUX_FacturasCabecera_Importes_Modelo>(strQuery, param).ToList();
                }


            }
            catch (Control_Errores) { throw; }
            catch (Exception exc) { throw new Control_Errores("", exc, "COM_FacturasCabecera_Datos/Obtener_ImportesTotales", true); }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }



            // Null only when the id was negative; otherwise it is the materialized list, possibly
            // empty.
            return lst_AUX_FacturasCabecera_Importes_Modelo;

        }
        /// <summary>
        /// Returns the totals template. Callers must replace every XXXXXXXX_1 with a condition on
        /// COM_FacturasCabecera before running it.
        /// </summary>
        private string Obtener_ImportesTotales_Consulta()
        {

            // Each UNION ALL branch fills one amount column and sets the other two to 0, and the
            // outer SUM per invoice adds the three up separately. Branch one yields a row per live
            // due amount, branch two a row per live payment of each due amount, and branch three a
            // row per live return of each payment. LEFT JOINs keep invoices with nothing linked:
            // their NULL amounts are ignored by SUM, and the other branches' zeros give 0 instead
            // of NULL. Example: due amounts 100 and 50, one payment of 30 on the first, no
            // returns. The rows are 100, 50 / 30, NULL / NULL, NULL, so the sums are 150 due, 30
            // paid and 0 returned.
            return @" SELECT IdFacturaCabecera= P.IdFacturaCabecera, Total_Importe_Vencimientos= sum(P.Total_Importe_Vencimientos), Total_Importe_Pagos= sum(P.Total_Importe_Pagos), Total_Importe_Devoluciones= sum(P.Total_Importe_Devoluciones) " +

                    " FROM  ( "+

                    " SELECT IdFacturaCabecera=COM_FacturasCabecera.id,Total_Importe_Vencimientos=COM_Vencimientos.importe, Total_Importe_Pagos=0 ,Total_Importe_Devoluciones=0  FROM COM_FacturasCabecera" + 
                    " LEFT JOIN COM_Vencimientos ON COM_Vencimientos.idFacturaCabecera = COM_FacturasCabecera.id and COM_Vencimientos.fechaBorrado is null " +
                    " WHERE COM_FacturasCabecera.fechaBorrado is null AND " +
                    " XXXXXXXX_1 " +
                    " UNION ALL " +

                    " SELECT IdFacturaCabecera=COM_FacturasCabecera.id,Total_Importe_Vencimientos=0, Total_Importe_Pagos=COM_Pagos.importe,Total_Importe_Devoluciones=0  FROM COM_FacturasCabecera" +
                    " LEFT JOIN COM_Vencimientos ON COM_Vencimientos.idFacturaCabecera = COM_FacturasCabecera.id and COM_Vencimientos.fechaBorrado is null " +
                    " LEFT JOIN COM_Pagos ON COM_Pagos.idVencimiento = COM_Vencimientos.id and COM_Pagos.fechaBorrado is null " +
                    " WHERE COM_FacturasCabecera.fechaBorrado is null AND " +
                    " XXXXXXXX_1 " +

                    " UNION ALL "+

                    " SELECT IdFacturaCabecera=COM_FacturasCabecera.id,Total_Importe_Vencimientos=0, Total_Importe_Pagos=0,Total_Importe_Devoluciones=COM_DevolucionesPagos.importe FROM COM_FacturasCabecera" +
                    " LEFT JOIN COM_Vencimientos ON COM_Vencimientos.idFacturaCabecera = COM_FacturasCabecera.id and COM_Vencimientos.fechaBorrado is null " +
                    " LEFT JOIN COM_Pagos ON COM_Pagos.idVencimiento = COM_Vencimientos.id and COM_Pagos.fechaBorrado is null " +
                    " LEFT JOIN COM_DevolucionesPagos ON COM_DevolucionesPagos.idPago = COM_Pagos.id and COM_DevolucionesPagos.fechaBorrado is null " +
                    " WHERE COM_FacturasCabecera.fechaBorrado is null AND " +
                    " XXXXXXXX_1 " +

                    " ) as P " +

                    " GROUP BY P.IdFacturaCabecera";
        }
    }
}
