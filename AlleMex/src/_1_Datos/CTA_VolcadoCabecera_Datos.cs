/*
 * Reads and writes CTA_VolcadoCabecera headers with raw SQL, opening a fresh Selsaro_Entities
 * context in each method and closing it in that method's finally block. The listing path starts in
 * Obtener_Listado or Obtener_RegistroListado. These call ConsultaRellenar_Listado, which joins
 * each live header to its line amounts summed separately for 'D' and 'H' and to one source
 * document chosen by file type. Agregar_Ejercicios then tags each row with a fiscal year, and the
 * public method repackages the instance field that this leaves behind. Obtener reads one header
 * and fills its lines from a worker thread that it polls. Grabar upserts by id and records
 * traceability, and both Borrar overloads try a physical delete before falling back to a soft
 * delete.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.Modelos_Volcado;
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Transactions;


namespace AlleMex._1_Datos
{
    /// <summary>
    /// Data access for accounting posting headers (CTA_VolcadoCabecera). Query results are kept in
    /// instance fields between calls, so an instance should serve one call at a time.
    /// </summary>
    public class CTA_VolcadoCabecera_Datos : ABS_Datos
    {
        #region LISTADO

        // Listado --------------------------------------------------------------------------------------------------
        List<INTERNO_CTA_VolcadoCabecera_Listado_Modelo> g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo = null;

        /// <summary>
        /// Returns null rather than an empty list when no header matches. Callers must handle null.
        /// </summary>
        public override List<object> Obtener_Listado(
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The context variable is declared before the try so that the finally block can reach
            // the same instance the query used and close its connection on both the normal and the
            // exception path.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // This stays null unless the query produced at least one row. That null is exactly
            // what reaches the caller, so callers cannot tell "no rows" apart from "nothing
            // matched the fiscal-year filter".
            List<object> obj_lst_Listado_Modelo = null;
            try
            {
                // Each public call builds its own context and hands it to
                // ConsultaRellenar_Listado, which runs its SqlQuery on it. Query and cleanup
                // therefore share one connection, and no context outlives the call.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off on this context. The rows here come from a raw
                // SqlQuery projection into plain listing models, which ToList materialises in full
                // inside ConsultaRellenar_Listado.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company list is computed and passed as _lst_idEmpresasRelacionas, but
                // ConsultaRellenar_Listado never reads it. The listing is not restricted by
                // company.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_VolcadoCabecera).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // A result list with zero elements is turned into a null return, not an empty
                // list.
                if (g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo.Count() > 0)
                {
                    // Cast<object>().ToList() copies the references into a new List<object> so the
                    // result fits the base-class signature. The items are the same model instances
                    // that g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo holds, so a change
                    // made to one item is visible through both lists.
                    obj_lst_Listado_Modelo = (g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo).Cast<object>().ToList();
                }
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                // A Control_Errores is rethrown unchanged; any other exception is wrapped with
                // this method's location.
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                // The caught exception becomes the inner exception of a new Control_Errores,
                // tagged with this class and method name so the failure point can be found from
                // the error alone.
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The context is created per call, and its connection is closed and released here
                // on every exit path.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // Reached only when no exception escaped. The value is either the list built above or
            // null.
            return obj_lst_Listado_Modelo;
        }

        /// <summary>
        /// When _lng_id is above -1, only that header is queried; -1 means no id filter. The result
        /// is always a list cast to object, never a single model, and it is null when nothing
        /// matches.
        /// </summary>
        public override object Obtener_RegistroListado(
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
        long _lng_id,
        List<long> _lst_ids)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            object obj_Listado_Modelo = null;

            try
            {
                // This is a fresh context for this call only. ConsultaRellenar_Listado queries
                // through it and the finally block below closes it, so nothing is shared with a
                // concurrent Obtener_Listado on another instance.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // _lst_ids is passed on, but ConsultaRellenar_Listado never reads it.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada,_lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_VolcadoCabecera).Name), _lst_CamposConRelacionABuscar, _lng_id,_lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // The emptiness rule is the same as in Obtener_Listado. For example, asking for id
                // 42 when header 42 is soft-deleted, or is dated outside the fiscal year given in
                // the parent filters, leaves the field empty, and the method returns null.
                if (g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo.Count() > 0)
                {
                    obj_Listado_Modelo = (g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo).Cast<object>().ToList();
                }
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                // This wraps any non-Control_Errores failure from the query or from
                // Agregar_Ejercicios under this method's location.
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return obj_Listado_Modelo;
        }

        /// <summary>
        /// Builds one SELECT over every header without fechaBorrado and appends the optional id and
        /// fiscal-year conditions with matching parameters. It runs the query on the caller's
        /// context and leaves the rows in g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo instead
        /// of returning them. It then calls Agregar_Ejercicios on those rows. The caller must
        /// therefore read the field straight after this returns.
        /// </summary>
        protected override void ConsultaRellenar_Listado(
        Selsaro_Entities _obj_Selsaro_Entities,
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<long> _lst_idEmpresasRelacionas,
        List<string> _lst_CamposConRelacionABuscar,
        long _lng_id,
        List<long> _lst_ids,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // This list collects only the parameters whose placeholders end up in the SQL
                // text. When neither condition applies it stays empty, and the query runs with no
                // parameters at all.
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();

                // bol_Ejercicio decides whether the date condition is appended. The two dates stay
                // null unless a fiscal year is actually found, so the flag and the dates always
                // change together.
                bool bol_Ejercicio = false;
                DateTime? dtm_TemporadaInicio = null;
                DateTime? dtm_TemporadaFin = null;

                // Only parent filters named "idEjercicio" are used here. If several are present,
                // the last one whose fiscal year is found sets the range. If the lookup returns
                // null, no date filter is applied.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // string.Equals(string) compares ordinally and with case, so a filter
                        // named "IdEjercicio" is ignored. NOMBRE_CAMPO must not be null, because
                        // the call is made on it directly.
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // The filter's VALOR is used as the fiscal-year id for the lookup. A
                            // null result leaves any range set by an earlier filter in place.
                            GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            if (GEN_EjerciciosActivos_Empresa != null)
                            {
                                bol_Ejercicio = true;
                                // Both bounds are copied from the same fiscal-year record. If the
                                // year starts at S and ends at E, the query keeps headers with S
                                // <= fecha <= E, including the time of day stored in fecha.
                                dtm_TemporadaInicio = GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                dtm_TemporadaFin = GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                    }
                }
                // Each document join below also matches on a specific idPredefinidoFichero. The
                // same idDocumentoRelacionado is therefore read as a sales invoice, collection,
                // returned collection, remittance, cancellation, credit-only invoice, per-bill
                // collection, purchase payment or payment return depending on the header's file
                // type. At most one DatosAuxiliares_* group is non-null per row. The file type ids are spliced into the SQL text from
                // Variables, not passed as parameters.
                string str_SQL = @" SELECT distinct id = CTA_VolcadoCabecera.id,
 idPredefinidoFichero = CTA_VolcadoCabecera.idPredefinidoFichero,
 idDocumentoRelacionado = CTA_VolcadoCabecera.idDocumentoRelacionado,
 fecha = CTA_VolcadoCabecera.fecha,
 GUIDTerminalLiquidacion = CTA_VolcadoCabecera.GUIDTerminalLiquidacion,
 volcado = CTA_VolcadoCabecera.volcado,
 PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo,
 PredefinidosFicheros_Descripcion = CTA_PredefinidosFicheros.descripcion,
 PredefinidosFicheros_FechaBorrado = CTA_PredefinidosFicheros.fechaBorrado,
 Importe_Deber= AUX_1_VolcadoLineas.Total_Debe ,
 Importe_Haber= AUX_1_VolcadoLineas.Total_Haber ,
 DatosAuxiliares_FacturasVentas_id= AUX_1_FacturasVentas.id,
 DatosAuxiliares_FacturasVentas_Entidad_Codigo= AUX_1_FacturasVentas.Entidad_Codigo,
 DatosAuxiliares_FacturasVentas_Entidad_Descripcion= AUX_1_FacturasVentas.Entidad_Descripcion,
 DatosAuxiliares_FacturasVentas_Numero_Documento= AUX_1_FacturasVentas.Numero_Documento,
 DatosAuxiliares_FacturasVentas_Delegacion_Codigo= AUX_1_FacturasVentas.Delegacion_Codigo,
 DatosAuxiliares_Cobros_id= AUX_1_Cobros.id,
 DatosAuxiliares_Cobros_Entidad_Codigo= AUX_1_Cobros.Entidad_Codigo,
 DatosAuxiliares_Cobros_Entidad_Descripcion= AUX_1_Cobros.Entidad_Descripcion,
 DatosAuxiliares_Cobros_Numero_Documento= AUX_1_Cobros.Numero_Documento,
 DatosAuxiliares_Cobros_Delegacion_Codigo= AUX_1_Cobros.Delegacion_Codigo,
 DatosAuxiliares_DevolucionesCobros_id= AUX_1_DevolucionCobros.id,
 DatosAuxiliares_DevolucionesCobros_Entidad_Codigo= AUX_1_DevolucionCobros.Entidad_Codigo,
 DatosAuxiliares_DevolucionesCobros_Entidad_Descripcion= AUX_1_DevolucionCobros.Entidad_Descripcion,
 DatosAuxiliares_DevolucionesCobros_Numero_Documento= AUX_1_DevolucionCobros.Numero_Documento,
 DatosAuxiliares_DevolucionesCobros_Delegacion_Codigo= AUX_1_DevolucionCobros.Delegacion_Codigo,
 DatosAuxiliares_RemesaEfectoVenta_id= AUX_1_RemesaEfectoVenta.id,
 DatosAuxiliares_RemesaEfectoVenta_Entidad_Codigo= AUX_1_RemesaEfectoVenta.Entidad_Codigo,
 DatosAuxiliares_RemesaEfectoVenta_Entidad_Descripcion= AUX_1_RemesaEfectoVenta.Entidad_Descripcion,
 DatosAuxiliares_RemesaEfectoVenta_Numero_Documento= AUX_1_RemesaEfectoVenta.Numero_Documento,
 DatosAuxiliares_RemesaEfectoVenta_Delegacion_Codigo= AUX_1_RemesaEfectoVenta.Delegacion_Codigo,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_id= AUX_1_CancelacionRemesaEfectoVenta.id,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Codigo= AUX_1_CancelacionRemesaEfectoVenta.Entidad_Codigo,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Descripcion= AUX_1_CancelacionRemesaEfectoVenta.Entidad_Descripcion,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Numero_Documento= AUX_1_CancelacionRemesaEfectoVenta.Numero_Documento,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Delegacion_Codigo= AUX_1_CancelacionRemesaEfectoVenta.Delegacion_Codigo,
 DatosAuxiliares_FacturasVentasSoloCredito_id= AUX_1_FacturasVentasSoloCredito.id,
 DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Codigo= AUX_1_FacturasVentasSoloCredito.Entidad_Codigo,
 DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Descripcion= AUX_1_FacturasVentasSoloCredito.Entidad_Descripcion,
 DatosAuxiliares_FacturasVentasSoloCredito_Numero_Documento= AUX_1_FacturasVentasSoloCredito.Numero_Documento,
 DatosAuxiliares_FacturasVentasSoloCredito_Delegacion_Codigo= AUX_1_FacturasVentasSoloCredito.Delegacion_Codigo,
 DatosAuxiliares_CobrosPorEfecto_id= AUX_1_CobrosPorEfecto.id,
 DatosAuxiliares_CobrosPorEfecto_Entidad_Codigo= AUX_1_CobrosPorEfecto.Entidad_Codigo,
 DatosAuxiliares_CobrosPorEfecto_Entidad_Descripcion= AUX_1_CobrosPorEfecto.Entidad_Descripcion,
 DatosAuxiliares_CobrosPorEfecto_Numero_Documento= AUX_1_CobrosPorEfecto.Numero_Documento,
 DatosAuxiliares_CobrosPorEfecto_Delegacion_Codigo= AUX_1_CobrosPorEfecto.Delegacion_Codigo,
 DatosAuxiliares_Pagos_id= AUX_1_Pagos.id,
 DatosAuxiliares_Pagos_Entidad_Codigo= AUX_1_Pagos.Entidad_Codigo,
 DatosAuxiliares_Pagos_Entidad_Descripcion= AUX_1_Pagos.Entidad_Descripcion,
 DatosAuxiliares_Pagos_Numero_Documento= AUX_1_Pagos.Numero_Documento,
 DatosAuxiliares_Pagos_Delegacion_Codigo= AUX_1_Pagos.Delegacion_Codigo,
 DatosAuxiliares_DevolucionesPagos_id= AUX_1_DevolucionesPagos.id,
 DatosAuxiliares_DevolucionesPagos_Entidad_Codigo= AUX_1_DevolucionesPagos.Entidad_Codigo,
 DatosAuxiliares_DevolucionesPagos_Entidad_Descripcion= AUX_1_DevolucionesPagos.Entidad_Descripcion,
 DatosAuxiliares_DevolucionesPagos_Numero_Documento= AUX_1_DevolucionesPagos.Numero_Documento,
 DatosAuxiliares_DevolucionesPagos_Delegacion_Codigo= AUX_1_DevolucionesPagos.Delegacion_Codigo
FROM CTA_VolcadoCabecera LEFT JOIN 
 CTA_PredefinidosFicheros ON CTA_VolcadoCabecera.idPredefinidoFichero=CTA_PredefinidosFicheros.id 
LEFT JOIN  (  SELECT CTA_VolcadoLineas.idVolcadoCabecera,  
 sum(case when CTA_VolcadoLineas.debeHaber='D' then CTA_VolcadoLineas.importe else convert(decimal(14,2),0) end ) as Total_Debe, 
 sum(case when CTA_VolcadoLineas.debeHaber='H' then CTA_VolcadoLineas.importe else convert(decimal(14,2),0) end ) as Total_Haber 
FROM CTA_VolcadoLineas GROUP BY CTA_VolcadoLineas.idVolcadoCabecera ) as AUX_1_VolcadoLineas ON CTA_VolcadoCabecera.id=AUX_1_VolcadoLineas.idVolcadoCabecera 
LEFT JOIN  (  SELECT id=VTA_FacturasCabecera.id, 
Numero_Documento=VTA_FacturasCabecera.numeroFactura,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_FacturasCabecera INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id  
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_FacturasVentas ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_FacturasVentas.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id + @" 
LEFT JOIN  (  SELECT id=VTA_Cobros.id, 
Numero_Documento=VTA_Cobros.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_Cobros INNER JOIN VTA_Vencimientos ON VTA_Cobros.idVencimiento=VTA_Vencimientos.id  
INNER JOIN VTA_FacturasCabecera ON VTA_Vencimientos.idFacturaCabecera=VTA_FacturasCabecera.id  
INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_Cobros ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_Cobros.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_COBROS.Id + @"
LEFT JOIN  (  SELECT id=VTA_DevolucionesCobros.id, 
Numero_Documento=VTA_DevolucionesCobros.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_DevolucionesCobros INNER JOIN VTA_Cobros ON VTA_DevolucionesCobros.idCobro=VTA_Cobros.id  
INNER JOIN VTA_Vencimientos ON VTA_Cobros.idVencimiento=VTA_Vencimientos.id 
INNER JOIN VTA_FacturasCabecera ON VTA_Vencimientos.idFacturaCabecera=VTA_FacturasCabecera.id  
INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id 
LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_DevolucionCobros ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_DevolucionCobros.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id + @" 
LEFT JOIN  (  SELECT id=VTA_RemesasCabecera.id, 
Numero_Documento=VTA_RemesasCabecera.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo=MAE_Tesorerias.codigo, 
Entidad_Descripcion=MAE_Tesorerias.descripcion 
FROM VTA_RemesasCabecera 
INNER JOIN GEN_Delegaciones ON VTA_RemesasCabecera.idDelegacion=GEN_Delegaciones.id 
INNER JOIN MAE_Tesorerias ON VTA_RemesasCabecera.idTesoreria=MAE_Tesorerias.id 
) as AUX_1_RemesaEfectoVenta ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_RemesaEfectoVenta.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id + @" 
LEFT JOIN  (  SELECT id=VTA_RemesasCabecera.id, 
Numero_Documento=VTA_RemesasCabecera.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo=MAE_Tesorerias.codigo, 
Entidad_Descripcion=MAE_Tesorerias.descripcion 
FROM VTA_RemesasCabecera 
INNER JOIN GEN_Delegaciones ON VTA_RemesasCabecera.idDelegacion=GEN_Delegaciones.id 
INNER JOIN MAE_Tesorerias ON VTA_RemesasCabecera.idTesoreria=MAE_Tesorerias.id 
) as AUX_1_CancelacionRemesaEfectoVenta ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_CancelacionRemesaEfectoVenta.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id + @" 
LEFT JOIN  (  SELECT id=VTA_FacturasCabecera.id,Numero_Documento=VTA_FacturasCabecera.numeroFactura,
Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_FacturasCabecera INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id  
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_FacturasVentasSoloCredito ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_FacturasVentasSoloCredito.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTASOLOCREDITO.Id + @" 
LEFT JOIN  (  SELECT id=VTA_Cobros.id, 
Numero_Documento=VTA_Cobros.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_Cobros INNER JOIN VTA_Vencimientos ON VTA_Cobros.idVencimiento=VTA_Vencimientos.id  
INNER JOIN VTA_FacturasCabecera ON VTA_Vencimientos.idFacturaCabecera=VTA_FacturasCabecera.id  
INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_CobrosPorEfecto ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_CobrosPorEfecto.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id + @" 
LEFT JOIN  (  SELECT id=COM_Pagos.id,Numero_Documento=COM_Pagos.codigo,
Delegacion_Codigo=GEN_Delegaciones.codigo,Entidad_Codigo=MAE_Proveedores.codigo,Entidad_Descripcion=MAE_Proveedores.razonSocial 
FROM COM_Pagos INNER JOIN COM_Vencimientos ON COM_Pagos.idVencimiento=COM_Vencimientos.id  
INNER JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id  INNER JOIN GEN_Delegaciones 
ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id INNER JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor=MAE_Proveedores.id 
) as AUX_1_Pagos ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_Pagos.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id + @" 
LEFT JOIN  (  SELECT id=COM_DevolucionesPagos.id,Numero_Documento=COM_DevolucionesPagos.codigo,
Delegacion_Codigo=GEN_Delegaciones.codigo,Entidad_Codigo=MAE_Proveedores.codigo,Entidad_Descripcion=MAE_Proveedores.razonSocial 
FROM COM_DevolucionesPagos 
INNER JOIN COM_Pagos ON COM_DevolucionesPagos.idPago=COM_Pagos.id 
INNER JOIN COM_Vencimientos ON COM_Pagos.idVencimiento=COM_Vencimientos.id 
INNER JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id 
INNER JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor=MAE_Proveedores.id 
) as AUX_1_DevolucionesPagos ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_DevolucionesPagos.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id + @" "
+ "WHERE CTA_VolcadoCabecera.fechaBorrado IS null "
+ (_lng_id > -1 ? " AND CTA_VolcadoCabecera.id=@id" : " ")
+ (bol_Ejercicio ? " AND CTA_VolcadoCabecera.fecha <=@TemporadaFin AND CTA_VolcadoCabecera.fecha >=@TemporadaInicio" : " ");

                // Parameters are added only when their placeholders were appended to the SQL text
                // above. The id condition and the fiscal-year condition must stay in step with
                // these two blocks.
                if (_lng_id > -1)
                {
                    // The placeholder is appended only when _lng_id is above -1. So -1, -2 or any
                    // lower value means no id filter, while 0 filters on id 0. The SqlParameter
                    // binds the value as a long.
                    lst_Parametros.Add(new SqlParameter("@id", _lng_id));
                }

                // The fiscal-year range is inclusive at both ends: fecha between @TemporadaInicio
                // and @TemporadaFin.
                if (bol_Ejercicio)
                {
                    // The dates go in as they came from the fiscal-year record. SqlParameter
                    // instances are matched by name, so the order in which the two bounds are
                    // added does not affect the query.
                    lst_Parametros.Add(new SqlParameter("@TemporadaInicio", dtm_TemporadaInicio));
                    lst_Parametros.Add(new SqlParameter("@TemporadaFin", dtm_TemporadaFin));

                }

                // SqlQuery takes the parameters as a params object[]. The array may be empty when
                // neither the id condition nor the fiscal-year condition applies.
                object[] arr_Parametros = lst_Parametros.ToArray();

                // The result is stored in an instance field rather than returned. Obtener_Listado
                // and Obtener_RegistroListado read it afterwards, so concurrent calls on one
                // instance overwrite each other's results.
                g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_VolcadoCabecera_Listado_Modelo>(str_SQL, arr_Parametros).ToList();

                // Fiscal years are attached only when rows came back. This skips the extra lookup
                // for an empty list.
                if (g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo.Count > 0)
                {
                    // The selected company id is passed so that the rows just stored can be tagged
                    // with that company's fiscal years. This must come after the field assignment
                    // above, because Agregar_Ejercicios iterates the field.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }

            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// For each listed header, this assigns the first of the company's fiscal years whose start
        /// and end dates contain the header's fecha, with both ends inclusive. A header outside
        /// every year gets null. If the year list itself is null, nothing is assigned.
        /// </summary>
        void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                // The company's fiscal years are fetched once before the loop and reused for every
                // row. The cost is one lookup regardless of how many headers were listed.
                List<GEN_EjerciciosActivos_Empresa> lst_EjerciciosEmpresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_EjerciciosEmpresa != null)
                {
                    // This iterates the instance field, so it must run after
                    // ConsultaRellenar_Listado has assigned it and before any other listing call
                    // on this instance replaces it.
                    foreach (INTERNO_CTA_VolcadoCabecera_Listado_Modelo mdl_INTERNO_CTA_VolcadoCabecera_Listado_Modelo in g_lst_INTERNO_CTA_VolcadoCabecera_Listado_Modelo)
                    {
                        // If two years overlap on one day, a header dated that day gets whichever
                        // year comes first in lst_EjerciciosEmpresa. The comparison includes the
                        // time of day. A header stamped in the afternoon of a year's last day
                        // therefore falls outside that year when temporadaFechaFin holds midnight
                        // of that day.
                        mdl_INTERNO_CTA_VolcadoCabecera_Listado_Modelo.Ejercicios_Empresa = lst_EjerciciosEmpresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_CTA_VolcadoCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_CTA_VolcadoCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Agregar_Ejercicios", true);
            }
        }

        // FIN Listado ----------------------------------------------------------------------------------------------




        // Listado Secundario ---------------------------------------------------------------------------------------
        public override List<object> Obtener_Listado_Secundario(
			long _lng_idEmpresaSeleccionada,
			long _lng_idEjercicioActual,
			List<string> _lst_CamposConRelacionABuscar,
			List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
			List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // This class has no secondary listing; null is returned.
            return null;
        }

        /// <summary>
        /// This overrides the base member with a fixed null result. No query runs and no instance
        /// field is touched.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
        long _lng_id,
        List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// The body is empty, so calling this runs no query and leaves every instance field
        /// unchanged.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(
        Selsaro_Entities _obj_Selsaro_Entities,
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
        // FIN Listado Secundario -----------------------------------------------------------------------------------


        // FIN Listado ----------------------------------------------------------------------------------------------


        // F3 -------------------------------------------------------------------------------------------------------
        public override object Obtener_F3(
		string _str_filtro,
		string _str_CampoBusqueda,
		long _lng_idEmpresaSeleccionada,
		long _lng_idEjercicioActual,
		List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
		List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // F3 lookup is not provided for this entity; null is returned.
            return null;
        }

        /// <summary>
        /// Returns null for every id and filter, like Obtener_F3.
        /// </summary>
        public override object Obtener_F3_PorId(
        long _lng_id,
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// The body is empty: no context use, no SQL and no field assignment.
        /// </summary>
        protected override void ConsultaRellenar_F3(
        Selsaro_Entities _obj_Selsaro_Entities,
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
        // FIN F3 ---------------------------------------------------------------------------------------------------


        // Obtener -------------------------------------------------------------------------------------------------- 
        dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// This is the number of worker threads Obtener waits for. It also sizes the
        /// completion-flag array, so adding a worker means raising this count and giving the new
        /// worker its own flag index.
        /// </summary>
        static int g_int_TotalHilos_Obtener = 1;
        /// <summary>
        /// There is one completion flag per worker, sized from the static count when the instance
        /// is created. Obtener resets the flags before each start, so stale values from an earlier
        /// call do not matter.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        /// <summary>
        /// Reads one live header with the same joined columns as the listing, except that this
        /// column list has no volcado. It stores the result in g_dnm_Modelo_Obtener, has a worker
        /// thread attach its lines to that object, and polls until the worker signals, then returns
        /// the header as a dynamic value.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                // This context serves only the header query. The worker thread loads the lines
                // through its own CTA_VolcadoLineas_Datos instance, not through this context.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //Obtener datos generales
                string str_SQL = @" SELECT distinct id = CTA_VolcadoCabecera.id,
 idPredefinidoFichero = CTA_VolcadoCabecera.idPredefinidoFichero,
 idDocumentoRelacionado = CTA_VolcadoCabecera.idDocumentoRelacionado,
 fecha = CTA_VolcadoCabecera.fecha,
 GUIDTerminalLiquidacion = CTA_VolcadoCabecera.GUIDTerminalLiquidacion,
 PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo,
 PredefinidosFicheros_Descripcion = CTA_PredefinidosFicheros.descripcion,
 PredefinidosFicheros_FechaBorrado = CTA_PredefinidosFicheros.fechaBorrado,
 Importe_Deber= AUX_1_VolcadoLineas.Total_Debe ,
 Importe_Haber= AUX_1_VolcadoLineas.Total_Haber ,
 DatosAuxiliares_FacturasVentas_id= AUX_1_FacturasVentas.id,
 DatosAuxiliares_FacturasVentas_Entidad_Codigo= AUX_1_FacturasVentas.Entidad_Codigo,
 DatosAuxiliares_FacturasVentas_Entidad_Descripcion= AUX_1_FacturasVentas.Entidad_Descripcion,
 DatosAuxiliares_FacturasVentas_Numero_Documento= AUX_1_FacturasVentas.Numero_Documento,
 DatosAuxiliares_FacturasVentas_Delegacion_Codigo= AUX_1_FacturasVentas.Delegacion_Codigo,
 DatosAuxiliares_Cobros_id= AUX_1_Cobros.id,
 DatosAuxiliares_Cobros_Entidad_Codigo= AUX_1_Cobros.Entidad_Codigo,
 DatosAuxiliares_Cobros_Entidad_Descripcion= AUX_1_Cobros.Entidad_Descripcion,
 DatosAuxiliares_Cobros_Numero_Documento= AUX_1_Cobros.Numero_Documento,
 DatosAuxiliares_Cobros_Delegacion_Codigo= AUX_1_Cobros.Delegacion_Codigo,
 DatosAuxiliares_DevolucionesCobros_id= AUX_1_DevolucionCobros.id,
 DatosAuxiliares_DevolucionesCobros_Entidad_Codigo= AUX_1_DevolucionCobros.Entidad_Codigo,
 DatosAuxiliares_DevolucionesCobros_Entidad_Descripcion= AUX_1_DevolucionCobros.Entidad_Descripcion,
 DatosAuxiliares_DevolucionesCobros_Numero_Documento= AUX_1_DevolucionCobros.Numero_Documento,
 DatosAuxiliares_DevolucionesCobros_Delegacion_Codigo= AUX_1_DevolucionCobros.Delegacion_Codigo,
 DatosAuxiliares_RemesaEfectoVenta_id= AUX_1_RemesaEfectoVenta.id,
 DatosAuxiliares_RemesaEfectoVenta_Entidad_Codigo= AUX_1_RemesaEfectoVenta.Entidad_Codigo,
 DatosAuxiliares_RemesaEfectoVenta_Entidad_Descripcion= AUX_1_RemesaEfectoVenta.Entidad_Descripcion,
 DatosAuxiliares_RemesaEfectoVenta_Numero_Documento= AUX_1_RemesaEfectoVenta.Numero_Documento,
 DatosAuxiliares_RemesaEfectoVenta_Delegacion_Codigo= AUX_1_RemesaEfectoVenta.Delegacion_Codigo,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_id= AUX_1_CancelacionRemesaEfectoVenta.id,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Codigo= AUX_1_CancelacionRemesaEfectoVenta.Entidad_Codigo,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Entidad_Descripcion= AUX_1_CancelacionRemesaEfectoVenta.Entidad_Descripcion,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Numero_Documento= AUX_1_CancelacionRemesaEfectoVenta.Numero_Documento,
 DatosAuxiliares_CancelacionRemesaEfectoVenta_Delegacion_Codigo= AUX_1_CancelacionRemesaEfectoVenta.Delegacion_Codigo,
 DatosAuxiliares_FacturasVentasSoloCredito_id= AUX_1_FacturasVentasSoloCredito.id,
 DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Codigo= AUX_1_FacturasVentasSoloCredito.Entidad_Codigo,
 DatosAuxiliares_FacturasVentasSoloCredito_Entidad_Descripcion= AUX_1_FacturasVentasSoloCredito.Entidad_Descripcion,
 DatosAuxiliares_FacturasVentasSoloCredito_Numero_Documento= AUX_1_FacturasVentasSoloCredito.Numero_Documento,
 DatosAuxiliares_FacturasVentasSoloCredito_Delegacion_Codigo= AUX_1_FacturasVentasSoloCredito.Delegacion_Codigo,
 DatosAuxiliares_CobrosPorEfecto_id= AUX_1_CobrosPorEfecto.id,
 DatosAuxiliares_CobrosPorEfecto_Entidad_Codigo= AUX_1_CobrosPorEfecto.Entidad_Codigo,
 DatosAuxiliares_CobrosPorEfecto_Entidad_Descripcion= AUX_1_CobrosPorEfecto.Entidad_Descripcion,
 DatosAuxiliares_CobrosPorEfecto_Numero_Documento= AUX_1_CobrosPorEfecto.Numero_Documento,
 DatosAuxiliares_CobrosPorEfecto_Delegacion_Codigo= AUX_1_CobrosPorEfecto.Delegacion_Codigo,
 DatosAuxiliares_Pagos_id= AUX_1_Pagos.id,
 DatosAuxiliares_Pagos_Entidad_Codigo= AUX_1_Pagos.Entidad_Codigo,
 DatosAuxiliares_Pagos_Entidad_Descripcion= AUX_1_Pagos.Entidad_Descripcion,
 DatosAuxiliares_Pagos_Numero_Documento= AUX_1_Pagos.Numero_Documento,
 DatosAuxiliares_Pagos_Delegacion_Codigo= AUX_1_Pagos.Delegacion_Codigo,
 DatosAuxiliares_DevolucionesPagos_id= AUX_1_DevolucionesPagos.id,
 DatosAuxiliares_DevolucionesPagos_Entidad_Codigo= AUX_1_DevolucionesPagos.Entidad_Codigo,
 DatosAuxiliares_DevolucionesPagos_Entidad_Descripcion= AUX_1_DevolucionesPagos.Entidad_Descripcion,
 DatosAuxiliares_DevolucionesPagos_Numero_Documento= AUX_1_DevolucionesPagos.Numero_Documento,
 DatosAuxiliares_DevolucionesPagos_Delegacion_Codigo= AUX_1_DevolucionesPagos.Delegacion_Codigo
FROM CTA_VolcadoCabecera LEFT JOIN 
 CTA_PredefinidosFicheros ON CTA_VolcadoCabecera.idPredefinidoFichero=CTA_PredefinidosFicheros.id 
LEFT JOIN  (  SELECT CTA_VolcadoLineas.idVolcadoCabecera,  
 sum(case when CTA_VolcadoLineas.debeHaber='D' then CTA_VolcadoLineas.importe else convert(decimal(14,2),0) end ) as Total_Debe, 
 sum(case when CTA_VolcadoLineas.debeHaber='H' then CTA_VolcadoLineas.importe else convert(decimal(14,2),0) end ) as Total_Haber 
FROM CTA_VolcadoLineas GROUP BY CTA_VolcadoLineas.idVolcadoCabecera ) as AUX_1_VolcadoLineas ON CTA_VolcadoCabecera.id=AUX_1_VolcadoLineas.idVolcadoCabecera 
LEFT JOIN  (  SELECT id=VTA_FacturasCabecera.id, 
Numero_Documento=VTA_FacturasCabecera.numeroFactura,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_FacturasCabecera INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id  
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_FacturasVentas ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_FacturasVentas.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id + @" 
LEFT JOIN  (  SELECT id=VTA_Cobros.id, 
Numero_Documento=VTA_Cobros.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_Cobros INNER JOIN VTA_Vencimientos ON VTA_Cobros.idVencimiento=VTA_Vencimientos.id  
INNER JOIN VTA_FacturasCabecera ON VTA_Vencimientos.idFacturaCabecera=VTA_FacturasCabecera.id  
INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_Cobros ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_Cobros.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_COBROS.Id + @"
LEFT JOIN  (  SELECT id=VTA_DevolucionesCobros.id, 
Numero_Documento=VTA_DevolucionesCobros.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_DevolucionesCobros INNER JOIN VTA_Cobros ON VTA_DevolucionesCobros.idCobro=VTA_Cobros.id  
INNER JOIN VTA_Vencimientos ON VTA_Cobros.idVencimiento=VTA_Vencimientos.id 
INNER JOIN VTA_FacturasCabecera ON VTA_Vencimientos.idFacturaCabecera=VTA_FacturasCabecera.id  
INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id 
LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_DevolucionCobros ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_DevolucionCobros.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id + @" 
LEFT JOIN  (  SELECT id=VTA_RemesasCabecera.id, 
Numero_Documento=VTA_RemesasCabecera.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo=MAE_Tesorerias.codigo, 
Entidad_Descripcion=MAE_Tesorerias.descripcion 
FROM VTA_RemesasCabecera 
INNER JOIN GEN_Delegaciones ON VTA_RemesasCabecera.idDelegacion=GEN_Delegaciones.id 
INNER JOIN MAE_Tesorerias ON VTA_RemesasCabecera.idTesoreria=MAE_Tesorerias.id 
) as AUX_1_RemesaEfectoVenta ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_RemesaEfectoVenta.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id + @" 
LEFT JOIN  (  SELECT id=VTA_RemesasCabecera.id, 
Numero_Documento=VTA_RemesasCabecera.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo=MAE_Tesorerias.codigo, 
Entidad_Descripcion=MAE_Tesorerias.descripcion 
FROM VTA_RemesasCabecera 
INNER JOIN GEN_Delegaciones ON VTA_RemesasCabecera.idDelegacion=GEN_Delegaciones.id 
INNER JOIN MAE_Tesorerias ON VTA_RemesasCabecera.idTesoreria=MAE_Tesorerias.id 
) as AUX_1_CancelacionRemesaEfectoVenta ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_CancelacionRemesaEfectoVenta.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id + @" 
LEFT JOIN  (  SELECT id=VTA_FacturasCabecera.id,Numero_Documento=VTA_FacturasCabecera.numeroFactura,
Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_FacturasCabecera INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id  
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_FacturasVentasSoloCredito ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_FacturasVentasSoloCredito.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTASOLOCREDITO.Id + @" 
LEFT JOIN  (  SELECT id=VTA_Cobros.id, 
Numero_Documento=VTA_Cobros.codigo,Delegacion_Codigo=GEN_Delegaciones.codigo, 
Entidad_Codigo= 
CASE  
WHEN (NOT VTA_FacturasCabecera.idCliente IS NULL )  THEN MAE_Clientes.codigo  
ELSE RALVAVEL_Socios.codigo  
END, 
Entidad_Descripcion= 
CASE 
WHEN(NOT VTA_FacturasCabecera.idCliente IS NULL)  THEN MAE_Clientes.razonSocial 
ELSE RALVAVEL_Socios.razonSocial 
END 
FROM VTA_Cobros INNER JOIN VTA_Vencimientos ON VTA_Cobros.idVencimiento=VTA_Vencimientos.id  
INNER JOIN VTA_FacturasCabecera ON VTA_Vencimientos.idFacturaCabecera=VTA_FacturasCabecera.id  
INNER JOIN GEN_Delegaciones ON VTA_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Clientes ON VTA_FacturasCabecera.idCliente=MAE_Clientes.id LEFT JOIN RALVAVEL_Socios ON VTA_FacturasCabecera.idSocio=RALVAVEL_Socios.id 
) as AUX_1_CobrosPorEfecto ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_CobrosPorEfecto.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id + @" 
LEFT JOIN  (  SELECT id=COM_Pagos.id,Numero_Documento=COM_Pagos.codigo,
Delegacion_Codigo=GEN_Delegaciones.codigo,Entidad_Codigo=MAE_Proveedores.codigo,Entidad_Descripcion=MAE_Proveedores.razonSocial 
FROM COM_Pagos INNER JOIN COM_Vencimientos ON COM_Pagos.idVencimiento=COM_Vencimientos.id  
INNER JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id  INNER JOIN GEN_Delegaciones 
ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id INNER JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor=MAE_Proveedores.id 
) as AUX_1_Pagos ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_Pagos.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id + @" 
LEFT JOIN  (  SELECT id=COM_DevolucionesPagos.id,Numero_Documento=COM_DevolucionesPagos.codigo,
Delegacion_Codigo=GEN_Delegaciones.codigo,Entidad_Codigo=MAE_Proveedores.codigo,Entidad_Descripcion=MAE_Proveedores.razonSocial 
FROM COM_DevolucionesPagos 
INNER JOIN COM_Pagos ON COM_DevolucionesPagos.idPago=COM_Pagos.id 
INNER JOIN COM_Vencimientos ON COM_Pagos.idVencimiento=COM_Vencimientos.id 
INNER JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id 
INNER JOIN GEN_Delegaciones ON COM_FacturasCabecera.idDelegacion=GEN_Delegaciones.id 
LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor=MAE_Proveedores.id 
) as AUX_1_DevolucionesPagos ON CTA_VolcadoCabecera.idDocumentoRelacionado=AUX_1_DevolucionesPagos.id 
AND CTA_VolcadoCabecera.idPredefinidoFichero=" + Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id + @" "
+ "WHERE CTA_VolcadoCabecera.fechaBorrado IS null "
+ (_lng_id > -1 ? " AND CTA_VolcadoCabecera.id=@id" : " ");


                // @id is always passed, even when _lng_id is -1 and the SQL text has no @id
                // placeholder. In that case the query returns the first non-deleted header that
                // FirstOrDefault yields.
                object[] arr_Parametros = new object[]{
                new SqlParameter("@id", _lng_id)};

                // DISTINCT plus FirstOrDefault means at most one header model is kept. It stays
                // null when no live row matches, and in that case the line-loading thread is never
                // started.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_VolcadoCabecera_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();

                if ((g_dnm_Modelo_Obtener) != null)
                {
                    // The completion flags must be reset before the worker starts. Otherwise a
                    // true left over from an earlier call on this instance would end the wait loop
                    // at once, and the lines would be missing from the result.
                    for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Obtener; int_Contador++)
                    {
                        // The valid indexes run from 0 to g_int_TotalHilos_Obtener minus 1. With
                        // the count at 1, only index 0 exists, and index 0 is the one the worker
                        // sets.
                        g_bol_Hilos_Terminados_Obtener[int_Contador] = false;
                    }

                    // The lines are loaded on a separate thread. They are written into
                    // g_dnm_Modelo_Obtener.VolcadoLineas, so the header must already be assigned
                    // to that field before Start.
                    ThreadStart obj_ThreadStart = new ThreadStart(this.Obtener_VolcadoLineas_ListadoModelo_Obtener);
                    // This is a foreground thread created per call. Obtener does not Join it. It
                    // watches the flag array instead, so the flag is the only completion signal.
                    Thread obj_Thread = new Thread(obj_ThreadStart);
                    // From this point the worker and this method share g_dnm_Modelo_Obtener and
                    // g_bol_Hilos_Terminados_Obtener without locks. The worker writes
                    // VolcadoLineas and then its flag, and this method reads only the flag until
                    // it returns.
                    obj_Thread.Start();

                    // This starts false so that the loop body runs at least once, which covers the
                    // common case where the worker is still busy.
                    bool bol_Continuar = false;
                    // This busy-waits in 10 ms steps until every flag in
                    // g_bol_Hilos_Terminados_Obtener is true. The worker sets its flag in a
                    // finally block, so the wait ends even when loading the lines fails.
                    while (!bol_Continuar)
                    {
                        // Each pass assumes every worker is done, then clears that assumption on
                        // the first flag still false.
                        bol_Continuar = true;
                        foreach (bool bol_HiloTerminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!bol_HiloTerminado)
                            {
                                bol_Continuar = false;
                                break;
                            }
                        }

                        // The sleep follows the check, so one 10 ms pause is taken even after the
                        // worker has finished. For example, a worker needing 25 ms is seen done on
                        // the fourth check, at about 30 ms, and the method leaves after the last
                        // pause, at about 40 ms.
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Exception exc_Excepcion)
            {
                // This method has no separate Control_Errores clause, so a Control_Errores raised
                // here is wrapped once more under this method's location.
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // The value returned is the object held in g_dnm_Modelo_Obtener. A later Obtener on
            // this instance assigns a new object to the field, and the reference already given to
            // the caller is left untouched.
            return (g_dnm_Modelo_Obtener);
        }

        /// <summary>
        /// This is the worker body for Obtener. Only Control_Errores is swallowed; the header is
        /// then returned without lines. The flag at index 0 is always set so the waiting loop in
        /// Obtener can finish.
        /// </summary>
        void Obtener_VolcadoLineas_ListadoModelo_Obtener()
        {
            try
            {
                // The lines come from a separate CTA_VolcadoLineas_Datos instance created for this
                // call.
                CTA_VolcadoLineas_Datos obj_CTA_VolcadoLineas_Datos = new CTA_VolcadoLineas_Datos();
                // g_dnm_Modelo_Obtener is dynamic, so both the read of id and the assignment to
                // VolcadoLineas are bound at run time. A model without these members fails only
                // when this line runs.
                g_dnm_Modelo_Obtener.VolcadoLineas = obj_CTA_VolcadoLineas_Datos.Obtener_Registros_Para_Listado_Por_IdVolcadoCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores CtrlEx_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }
        // FIN Obtener ----------------------------------------------------------------------------------------------



        // Obtener_Registro_PorCampo --------------------------------------------------------------------------------
        public override object Obtener_Registro_PorCampo(
		string _str_Filtro,
		string _str_CampoBusqueda,
		long _lng_idEmpresaSeleccionada,
		long _lng_idEjercicioActual)
        {
            // Lookup by field is not provided for this entity; null is returned.
            return null;
        }
        // FIN Obtener_Registro_PorCampo ----------------------------------------------------------------------------


        public List<INTERNO_Volcado_ContaPlus_Modelo> Obtener_ParaTraspaso(List<long> _lst_id)

        {

            // Builds a flat row set for the selected headers. There is one row per line that has a
            // CTA_Mayor account, and each row carries the header's id and fecha and the line's
            // amount, side, account code, account description and concept.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // This stays null when _lst_id is null or empty, because no query runs in that case.
            // Callers must handle null, not only an empty list.
            List<INTERNO_Volcado_ContaPlus_Modelo> lst_VolcadoContaplus = null;

            try

            {

                _obj_Selsaro_Entities = new Selsaro_Entities();

                // As in the other readers, lazy loading is off, and the rows are projected
                // straight into INTERNO_Volcado_ContaPlus_Modelo.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;



                // Without ids no IN clause is built and no query runs, so the method returns null.
                if (_lst_id != null && _lst_id.Count > 0)

                {

                    // The ids are placed into the SQL text as an unquoted IN list rather than as
                    // parameters.
                    string str_SQLIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_VolcadoCabecera", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NO_QUOTED, _lst_id);



                    // Lines whose idMayor has no CTA_Mayor row are dropped by the inner join. A
                    // header left with no matching lines still yields one row, with null line
                    // fields, because of the outer LEFT JOIN.
                    string str_SQL = @" SELECT
                                             idVolcadoCabecera=CTA_VolcadoCabecera.id,

                                             Importe=VOLCADOLINEA.Importe,
                                                 
                                             DebeHaber=VOLCADOLINEA.DebeHaber,

                                             Fecha=CTA_VolcadoCabecera.fecha,

                                             Mayor_Codigo=VOLCADOLINEA.Cuenta_Codigo,

                                             Mayor_Descripcion=VOLCADOLINEA.Cuenta_Descripcion,

                                             Descripcion=VOLCADOLINEA.Concepto

                                         FROM CTA_VolcadoCabecera 


                                         LEFT JOIN (
                                                     SELECT

                                                     IdVolcadoCabecera=CTA_VolcadoLineas.idVolcadoCabecera,
                                                     DebeHaber=CTA_VolcadoLineas.debeHaber,
                                                     Importe=CTA_VolcadoLineas.importe,
                                                     Concepto=CTA_VolcadoLineas.concepto,
                                                     Cuenta_Codigo=CTA_Mayor.codigo,
                                                     Cuenta_Descripcion=CTA_Mayor.descripcion


                                                     FROM CTA_VolcadoLineas
                                                    
                                                     INNER JOIN CTA_Mayor ON CTA_VolcadoLineas.idMayor=CTA_Mayor.id

                                                    ) as VOLCADOLINEA ON CTA_VolcadoCabecera.id=VOLCADOLINEA.IdVolcadoCabecera

                                       WHERE CTA_VolcadoCabecera.fechaBorrado is null and " + str_SQLIN;



                    // SqlQuery gets no parameters, because everything is in the text, and there is
                    // no ORDER BY, so row order is not fixed. For example, ids {5, 8} where header
                    // 8 is soft-deleted give only the rows of header 5, two rows if it has one 'D'
                    // and one 'H' line.
                    lst_VolcadoContaplus = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_Volcado_ContaPlus_Modelo>(str_SQL).ToList();

                }


            }

            catch (Exception exc_Excepcion)

            {

                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_ParaTraspaso", true);

            }

            finally

            {

                _obj_Selsaro_Entities.Database.Connection.Close();

                _obj_Selsaro_Entities.Dispose();

            }

            // This is the projected list, or null when no ids were given.
            return lst_VolcadoContaplus;

        }




        #endregion


        #region CONSULTA

        // Consulta -------------------------------------------------------------------------------------------------
        CTA_VolcadoCabecera g_mdl_CTA_VolcadoCabecera = null;

        /// <summary>
        /// Soft-deleted headers are returned too, because there is no fechaBorrado filter. Grabar
        /// and Borrar rely on this lookup.
        /// </summary>
        public CTA_VolcadoCabecera Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // Obtener_Consulta_Modelo supplies the SELECT and FROM, and the WHERE is appended
                // with a leading space so the two strings join into valid SQL.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_VolcadoCabecera.id=@id ";

                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                // The result lands in g_mdl_CTA_VolcadoCabecera, which this method then returns.
                // An id that matches no row leaves the field null.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_Modelo_Por_Id", true);
            }
            // The caller gets the field's current object. A later lookup on this instance replaces
            // the field but not the reference already returned.
            return g_mdl_CTA_VolcadoCabecera;
        }

        /// <summary>
        /// Unlike the listing queries, this does not exclude soft-deleted headers. If several rows
        /// share the document and file-type pair, only the first returned is kept.
        /// </summary>
        public CTA_VolcadoCabecera Obtener_Modelo_Por_IdDocumentoRelacionadoIdPredefinidoFichero(long _lng_idDocumentoRelacionado, long _lng_idPredefinidoFichero)
        {
            try
            {
                // Both conditions must hold together. A header for document 12 with file type 3
                // does not match a request for document 12 with file type 4.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_VolcadoCabecera.idDocumentoRelacionado=@idDocumentoRelacionado and CTA_VolcadoCabecera.idPredefinidoFichero=@idPredefinidoFichero";

                object[] arr_Parametros = new object[] { new SqlParameter("@idDocumentoRelacionado", _lng_idDocumentoRelacionado), new SqlParameter("@idPredefinidoFichero", _lng_idPredefinidoFichero) };
                // This fills g_mdl_CTA_VolcadoCabecera, replacing whatever an earlier lookup on
                // this instance left there.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_Modelo_Por_IdDocumentoRelacionadoIdPredefinidoFichero", true);
            }
            return g_mdl_CTA_VolcadoCabecera;
        }

        /// <summary>
        /// Stores the first matching row, or null, in g_mdl_CTA_VolcadoCabecera. The public lookups
        /// return that field, so their results are valid only until the next lookup on this
        /// instance.
        /// </summary>
        void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;


            try
            {
                // Opens its own context, separate from any context the caller holds. When Borrar
                // calls this, it runs inside Borrar's TransactionScope, because the scope is
                // already active when this connection opens.
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault has no ORDER BY to rely on. When several rows match, which one
                // comes first is decided by SQL Server.
                g_mdl_CTA_VolcadoCabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_VolcadoCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }




        /// <summary>
        /// Lists live headers for one related document whose file type is in the given list. With a
        /// null or empty list, no query runs and null is returned.
        /// </summary>
        public List<CTA_VolcadoCabecera> Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros(long _lng_idDocumento, List<long> _lst_idPredefinidoFichero)
        {
            try
            {
                // The field is cleared before the guard, so a null or empty file-type list returns
                // null rather than the rows left by the previous call on this instance.
                g_lst_CTA_VolcadoCabecera = null;
                if (_lst_idPredefinidoFichero != null && _lst_idPredefinidoFichero.Count > 0)
                {
                    // The file-type ids go into the SQL text unquoted through
                    // Formar_ContenidoIN_ParaConsultaWhere. Only the document id below travels as
                    // a parameter.
                    string str_SQLIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_VolcadoCabecera", "idPredefinidoFichero", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NO_QUOTED, _lst_idPredefinidoFichero);


                    // Three conditions are combined with and: the header is live, it belongs to
                    // this document, and its file type is in the list. A header for another
                    // document is excluded even when its file type is listed.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_VolcadoCabecera.fechaBorrado is null and CTA_VolcadoCabecera.idDocumentoRelacionado=@idDocumentoRelacionado and " + str_SQLIN;

                    object[] arr_Parametros = new object[] { new SqlParameter("@idDocumentoRelacionado", _lng_idDocumento) };
                    // This fills g_lst_CTA_VolcadoCabecera, which is returned below.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros);
                }
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros", true);
            }



            // A query that finds nothing gives an empty list, not null. Null comes only from the
            // guard on the file-type list.
            return g_lst_CTA_VolcadoCabecera;
        }

        /// <summary>
        /// This field is shared by the listing helpers. It is overwritten on each successful query;
        /// Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros clears it first.
        /// </summary>
        List<CTA_VolcadoCabecera> g_lst_CTA_VolcadoCabecera = null;
        /// <summary>
        /// Runs the SQL it is given on a fresh context and stores every row in
        /// g_lst_CTA_VolcadoCabecera. It returns nothing, so callers must read the field after it
        /// finishes.
        /// </summary>
        void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // ToList materialises all rows before the finally block closes the connection.
                // Deferring enumeration past that point would fail.
                g_lst_CTA_VolcadoCabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_VolcadoCabecera>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// The column list matches the properties of CTA_VolcadoCabecera so SqlQuery can
        /// materialise the entity directly. Callers append their own WHERE clause.
        /// </summary>
        string Obtener_Consulta_Modelo()
        {
            // SqlQuery maps columns to CTA_VolcadoCabecera properties by name, so the order of
            // this column list does not matter, but every name must match a property.
            return @" SELECT CTA_VolcadoCabecera.id , CTA_VolcadoCabecera.idPredefinidoFichero , CTA_VolcadoCabecera.idDocumentoRelacionado , CTA_VolcadoCabecera.fecha , CTA_VolcadoCabecera.GUIDTerminalLiquidacion , CTA_VolcadoCabecera.fechaBorrado , CTA_VolcadoCabecera.volcado FROM CTA_VolcadoCabecera";
        }
        // FIN Consulta ---------------------------------------------------------------------------------------------
        #endregion


        #region GRABAR

        // Grabar ---------------------------------------------------------------------------------------------------
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdd_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdd_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The incoming object must be a BrireRio.CTA_VolcadoCabecera. Any other type fails
                // this cast, and the failure reaches the caller as a Control_Errores from Grabar.
                BrireRio.CTA_VolcadoCabecera mdd_Modelo = (BrireRio.CTA_VolcadoCabecera)_mdl_obj;
                BrireRio.CTA_VolcadoCabecera mdd_SoloCampos = new BrireRio.CTA_VolcadoCabecera();

                // Upsert by id. If a header with this id exists (soft-deleted ones included), it
                // is updated; otherwise a new row is inserted and the id in the model is ignored.
                BrireRio.CTA_VolcadoCabecera mdd_Modelo_Existente = Obtener_Modelo_Por_Id(mdd_Modelo.id);
                if (mdd_Modelo_Existente != null)
                {
                    // The action recorded for traceability is ACTUALIZAR whenever the lookup found
                    // a row, whatever its fechaBorrado.
                    mdd_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.ACTUALIZAR;

                    // The existing values are copied into mdd_SoloCampos before the incoming model
                    // overwrites mdd_Modelo_Existente. The trace call at the end compares the two
                    // copies to record old and new values, so these two copies must stay in this
                    // order.
                    Funciones.CopiarPropiedadesObjetos(mdd_Modelo_Existente, mdd_SoloCampos, false, false);
                    // mdd_Modelo_Existente is the object that the lookup left in
                    // g_mdl_CTA_VolcadoCabecera. After this copy, that field also holds the new
                    // values.
                    Funciones.CopiarPropiedadesObjetos(mdd_Modelo, mdd_Modelo_Existente, false, false);

                    // Every column is written, including fechaBorrado and volcado. Saving a model
                    // with those fields null clears a soft delete or the posted mark.
                    string str_SQL = @" UPDATE CTA_VolcadoCabecera SET idPredefinidoFichero=@idPredefinidoFichero,idDocumentoRelacionado=@idDocumentoRelacionado,fecha=@fecha,GUIDTerminalLiquidacion=@GUIDTerminalLiquidacion,fechaBorrado=@fechaBorrado,volcado=@volcado  WHERE id=@id";
                    // The parameters are built from mdd_Modelo_Existente after the copy. Nullable
                    // columns send DBNull.Value explicitly, because a SqlParameter whose Value is
                    // null is treated as not supplied.
                    object[] arr_Parametros = new object[]{
                    new SqlParameter("@idPredefinidoFichero", mdd_Modelo_Existente.idPredefinidoFichero),
                    new SqlParameter("@idDocumentoRelacionado",  mdd_Modelo_Existente.idDocumentoRelacionado),
                    new SqlParameter("@fecha",  mdd_Modelo_Existente.fecha),

                    mdd_Modelo_Existente.GUIDTerminalLiquidacion != null ? new SqlParameter("@GUIDTerminalLiquidacion", mdd_Modelo_Existente.GUIDTerminalLiquidacion):new SqlParameter("@GUIDTerminalLiquidacion", DBNull.Value),

                    mdd_Modelo_Existente.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", mdd_Modelo_Existente.fechaBorrado.Value):new SqlParameter("@fechaBorrado", DBNull.Value),

                    mdd_Modelo_Existente.volcado.HasValue ? new SqlParameter("@volcado", mdd_Modelo_Existente.volcado.Value):new SqlParameter("@volcado", DBNull.Value),

                    new SqlParameter("@id", mdd_Modelo_Existente.id )};
                    // The UPDATE runs on this method's own context, which differs from the one the
                    // lookup used. No TransactionScope is opened in Grabar.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                    // The reported id is the existing row's id, which equals the incoming id
                    // because the lookup was by that id.
                    mdd_INTERNO_ValorDevuelto_Modelo.Id = mdd_Modelo_Existente.id;
                }
                else
                {
                    // The incoming values are copied into a new object. The caller's model keeps
                    // its original id, and the generated id reaches the caller only through the
                    // returned Id.
                    mdd_Modelo_Existente = new BrireRio.CTA_VolcadoCabecera();
                    //Asignamos la acción que ha realizado
                    mdd_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                    Funciones.CopiarPropiedadesObjetos(mdd_Modelo, mdd_Modelo_Existente, false, false);
                    // AÑADIR A TABLA

                    string str_SQL = @" INSERT INTO CTA_VolcadoCabecera (idPredefinidoFichero,idDocumentoRelacionado,fecha,GUIDTerminalLiquidacion,fechaBorrado,volcado ) 

                        OUTPUT INSERTED.id VALUES 

                        ( @idPredefinidoFichero,@idDocumentoRelacionado,@fecha,@GUIDTerminalLiquidacion,@fechaBorrado,@volcado )";
                    // These are the same parameters as in the update, minus @id, because the
                    // insert leaves the id column to the database.
                    object[] arr_Parametros = new object[]{
                    new SqlParameter("@idPredefinidoFichero", mdd_Modelo_Existente.idPredefinidoFichero),
                    new SqlParameter("@idDocumentoRelacionado",  mdd_Modelo_Existente.idDocumentoRelacionado),
                    new SqlParameter("@fecha",  mdd_Modelo_Existente.fecha),

                    mdd_Modelo_Existente.GUIDTerminalLiquidacion != null ? new SqlParameter("@GUIDTerminalLiquidacion", mdd_Modelo_Existente.GUIDTerminalLiquidacion):new SqlParameter("@GUIDTerminalLiquidacion", DBNull.Value),

                    mdd_Modelo_Existente.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", mdd_Modelo_Existente.fechaBorrado.Value):new SqlParameter("@fechaBorrado", DBNull.Value),

                    mdd_Modelo_Existente.volcado.HasValue ? new SqlParameter("@volcado", mdd_Modelo_Existente.volcado.Value):new SqlParameter("@volcado", DBNull.Value)};
                    // OUTPUT INSERTED.id returns the generated key as one row, and Single reads
                    // it. Single throws if the statement yields no row or more than one row.
                    mdd_INTERNO_ValorDevuelto_Modelo.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // The generated id is copied onto the saved snapshot so that the trace record
                    // shows the new row's id.
                    mdd_Modelo_Existente.id = mdd_INTERNO_ValorDevuelto_Modelo.Id;
                }

                // Traceability is written through the same context after either branch. On insert,
                // mdd_SoloCampos is still an empty model, which serves as the "before" state.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_VolcadoCabecera), mdd_SoloCampos, mdd_Modelo_Existente, mdd_INTERNO_ValorDevuelto_Modelo.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Grabar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // On either branch, the returned value carries TipoAccion and the header id.
            return mdd_INTERNO_ValorDevuelto_Modelo;

        }

        /// <summary>
        /// Sets or clears the posted mark of one header: a value stores that timestamp and null
        /// stores NULL. An unknown id updates nothing and still reports success.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Campo_Volcado(long _lng_idVolcadoCabecera, DateTime? _dtt_Actual)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdd_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdd_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Only volcado is touched, and fechaBorrado is not checked, so a soft-deleted
                // header can be marked or unmarked as well.
                string str_SQL = @"UPDATE CTA_VolcadoCabecera SET volcado=@volcado  WHERE id =@id ";
                object[] arr_Parametros = new object[]{

                    _dtt_Actual.HasValue ? new SqlParameter("@volcado", _dtt_Actual.Value):new SqlParameter("@volcado", DBNull.Value),

                    new SqlParameter("@id", _lng_idVolcadoCabecera )};
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Actualizar_Campo_Volcado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return mdd_INTERNO_ValorDevuelto_Modelo;
        }

        // FIN Grabar -----------------------------------------------------------------------------------------------
        #endregion


        #region BORRAR

        // Borrar ---------------------------------------------------------------------------------------------------
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdd_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdd_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            // The action stays BORRAR_FISICO even when the fallback soft delete runs, so
            // TipoAccion does not tell the caller which of the two happened.
            mdd_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR_FISICO;
            // Only the 547 branch below sets this flag, and it decides whether the soft-delete
            // UPDATE runs.
            bool esMarcarBorradoLogico = false;

            // The delete attempt, the possible soft-delete update and the trace entries share one
            // ambient transaction. If anything after the failed DELETE throws, none of it is
            // committed, because Complete is reached only at the end of the try.
            using (TransactionScope _transaccion_Principal = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The context is created inside the scope, so its connection enlists in the
                    // ambient transaction when it opens.
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    BrireRio.CTA_VolcadoCabecera mdd_Modelo = null;

                    // The row is read before the delete so the trace record can hold its values
                    // once it is gone. Obtener_Modelo_Por_Id does not filter on fechaBorrado, so a
                    // row that is already soft-deleted is found and tried again.
                    mdd_Modelo = Obtener_Modelo_Por_Id(_lng_id);
                    // An unknown id skips the delete, the soft delete and the trace, and the scope
                    // still completes with nothing changed.
                    if (mdd_Modelo != null)
                    {
                        try
                        {
                            string str_SQL = @" DELETE FROM  CTA_VolcadoCabecera WHERE id=@id";
                            object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                            // The hard delete comes first. If nothing references the header, the
                            // row is removed, the flag stays false, and no UPDATE follows.
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                            // The trace receives null as the before state and the row read earlier
                            // as the deleted values.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_VolcadoCabecera), null, mdd_Modelo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR_FISICO, _obj_Selsaro_Entities);
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException unwraps the Entity Framework wrapper so the SQL
                            // Server error number can be read.
                            System.Data.SqlClient.SqlException exSQL = ex.GetBaseException() as System.Data.SqlClient.SqlException;
                            if (exSQL != null)
                            {
                                // An SqlException with an empty Errors collection passes neither
                                // check. Nothing is rethrown, the flag stays false, and the method
                                // goes on to Complete.
                                if (exSQL.Errors.Count > 0)
                                {
                                    // Only the first error in the SqlException is inspected. Error
                                    // 547 is SQL Server's reference-constraint conflict: other
                                    // rows still point at this header, so the physical delete is
                                    // dropped in favour of a soft delete below. Any other error
                                    // number is rethrown and the transaction scope is left without
                                    // Complete.
                                    switch (exSQL.Errors[0].Number)
                                    {
                                        case 547://547:Conflicto entre restricción de REFERENCIA.
                                            esMarcarBorradoLogico = true;
                                            break;
                                        default:
                                            // throw; rethrows ex with its original stack. The
                                            // outer catch then wraps it in a Control_Errores
                                            // unless it already is one.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                // A failure with no SqlException at its base, such as one raised
                                // by the trace call, is rethrown here.
                                throw;
                            }
                        }
                        // This is the soft delete. The row stays in place and gets fechaBorrado
                        // set to the current local time. Every listing query here filters on
                        // fechaBorrado IS null, so the header disappears from them while its
                        // referencing rows keep a valid target. The trace entry is still recorded
                        // as BORRAR_FISICO.
                        if (esMarcarBorradoLogico)
                        {
                            string str_SQL = @" UPDATE CTA_VolcadoCabecera SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                            object[] arr_Parametros = new object[]{
                                    new SqlParameter("@fechaBorrado", DateTime.Now),
                                    new SqlParameter("@id", _lng_id)};
                            // The soft-delete UPDATE uses the same context and the same ambient
                            // transaction as the failed DELETE, so it commits or rolls back
                            // together with the trace entry.
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_VolcadoCabecera), null, mdd_Modelo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR_FISICO, _obj_Selsaro_Entities);
                        }
                    }
                    // The id is returned whether the row was removed, soft-deleted or never
                    // existed.
                    mdd_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
                    // Complete only marks the scope for commit. The commit itself happens when the
                    // scope is disposed, and no commit happens if an exception skips this line.
                    _transaccion_Principal.Complete();
                }
                catch (Control_Errores CtrlEx_Errores)
                {
                    throw;
                }
                catch (Exception exc_Excepcion)
                {
                    throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Borrar", true);
                }
                finally
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    // The scope is also disposed by the enclosing using block. Without Complete,
                    // disposing it rolls back.
                    _transaccion_Principal.Dispose();
                }
            }
            return mdd_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// This overload is keyed by the related document id and its file type instead of the
        /// header id. Unlike the single-id version, it reads nothing before deleting.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdd_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdd_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdd_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR_FISICO;
            bool esMarcarBorradoLogico = false;

            using (TransactionScope _transaccion_Principal = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    try
                    {
                        // This overload deletes by (idDocumentoRelacionado, idPredefinidoFichero)
                        // rather than by header id, so every header matching the pair is affected.
                        // The first argument is the related document id and the second is the file
                        // type id. No trace entry is written on this path.
                        string str_SQL = @" DELETE FROM  CTA_VolcadoCabecera WHERE idDocumentoRelacionado=@idDocumentoRelacionado and idPredefinidoFichero=@idPredefinidoFichero";
                        object[] arr_Parametros = new object[] { new SqlParameter("@idDocumentoRelacionado", _lng_id), new SqlParameter("@idPredefinidoFichero", _lng_idAuxiliar) };
                        // For example, document 40 with file type 2 and three matching headers is
                        // handled by one DELETE. If any one of them is referenced, the statement
                        // fails with 547 and none of the three is removed.
                        _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                    }
                    catch (Exception ex)
                    {
                        // GetBaseException unwraps the Entity Framework wrapper to reach the
                        // SqlException and its error number.
                        System.Data.SqlClient.SqlException exSQL = ex.GetBaseException() as System.Data.SqlClient.SqlException;
                        if (exSQL != null)
                        {
                            if (exSQL.Errors.Count > 0)
                            {
                                // Same rule as the single-id overload. A 547 reference conflict
                                // turns the delete into a soft delete; any other SQL error is
                                // rethrown. Non-SQL errors are rethrown as well.
                                switch (exSQL.Errors[0].Number)
                                {
                                    case 547://547:Conflicto entre restricción de REFERENCIA.
                                        esMarcarBorradoLogico = true;
                                        break;
                                    default:
                                        // Any SQL error number other than 547 is rethrown and then
                                        // wrapped by the outer catch, so the scope is left without
                                        // Complete.
                                        throw;
                                }
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                    // The soft delete stamps every header that matches the document and file-type
                    // pair with the same timestamp.
                    if (esMarcarBorradoLogico)
                    {
                        string str_SQL = @" UPDATE CTA_VolcadoCabecera SET fechaBorrado=@fechaBorrado  WHERE idDocumentoRelacionado=@idDocumentoRelacionado and idPredefinidoFichero=@idPredefinidoFichero ";
                        object[] arr_Parametros = new object[]{
                                new SqlParameter("@fechaBorrado", DateTime.Now),
                                new SqlParameter("@idDocumentoRelacionado", _lng_id),
                                new SqlParameter("@idPredefinidoFichero", _lng_idAuxiliar)
                        };
                        // There is no fechaBorrado filter, so headers already soft-deleted for
                        // this pair receive the new timestamp too.
                        _obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    }
                    _transaccion_Principal.Complete();
                }
                catch (Control_Errores CtrlEx_Errores)
                {
                    throw;
                }
                catch (Exception exc_Excepcion)
                {
                    throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Borrar", true);
                }
                finally
                {
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    // The scope is also disposed by the enclosing using block. Without Complete,
                    // disposing it rolls back.
                    _transaccion_Principal.Dispose();
                }
            }
            // Id is never assigned in this overload, so callers receive the model's default Id
            // rather than either argument.
            return mdd_INTERNO_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Deleting by model is not provided here; null is returned. Use the id-based overloads.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        // FIN Borrar -----------------------------------------------------------------------------------------------

        #endregion


        public List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo> Obtener_VolcadoCabecera_CerrarAbrirVolcarDesvolcar_Documento(List<long> _lst_idVolcados)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo> _lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = null;

            try
            {
                // Lazy loading is left at its default here. The query is a raw projection into
                // INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo either way.
                _obj_Selsaro_Entities = new Selsaro_Entities();

                // Each live header becomes one row. The header id fills both idDocumento and
                // idDocumento_Auxiliar, and nombreCampoVolcado is the literal 'volcado', the
                // column that Actualizar_Campo_Volcado writes.
                string str_SQL = @" SELECT distinct idDocumento = id,Fecha = fecha,idDocumento_Auxiliar = id,idPredefinidosFicheros =  idPredefinidoFichero,nombreCampoVolcado = 'volcado',idDocumento_Relacionado = idDocumentoRelacionado FROM CTA_VolcadoCabecera WHERE fechaBorrado IS null ";

                // No parameters are passed, because the SQL text is fixed.
                _lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo>(str_SQL).ToList();

                // A null or empty list keeps every live header. For example, ids {5, 9} against
                // live headers 5 and 7 leave only 5, and the missing 9 causes no error.
                if (_lst_idVolcados != null && _lst_idVolcados.Count > 0)
                {
                    // The filter runs after the full table has been read, so its cost grows with
                    // the total number of headers rather than the number requested.
                    _lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo = _lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo.Where(m => _lst_idVolcados.Contains(m.idDocumento)).ToList();
                }
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_VolcadoCabecera_Datos/Obtener_VolcadoCabecera_CerrarAbrirVolcarDesvolcar_Documento", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // Returns the filtered list, or every live header when no ids were given.
            return _lst_INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo;
        }

        /// <summary>
        /// A header counts as posted only when it is not soft-deleted and has a non-null volcado.
        /// </summary>
        public bool Esta_Volcado(long _lng_idVolcadoCabecera)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            bool bol_Existe = false;

            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // For example, header 12 that is live with volcado set returns row 12, and the
                // method yields true. The same header with volcado null, or soft-deleted, or an id
                // with no row, returns nothing, and the method yields false.
                string str_SQL = " SELECT distinct id FROM CTA_VolcadoCabecera WHERE fechaBorrado IS null AND id=@id AND  ( not volcado IS null ) ";
                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_idVolcadoCabecera) };
                // SqlQuery<long>.FirstOrDefault yields 0, not null, when no row matches. Because
                // of that, the check below tests for a value above 0; generated ids start above 0.
                long? lng_id = _obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).FirstOrDefault();

                if (lng_id.HasValue && lng_id.Value > 0)
                {
                    // This is reached only when the query returned an id above 0.
                    bol_Existe = true;
                }
            }
            catch (Control_Errores CtrlEx_Errores)
            {
                throw;
            }
            catch (Exception exc_Excepcion)
            {
                throw new Control_Errores("", exc_Excepcion, "CTA_DiarioCabecera_Datos/Esta_Volcado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return bol_Existe;
        }
    }
}
