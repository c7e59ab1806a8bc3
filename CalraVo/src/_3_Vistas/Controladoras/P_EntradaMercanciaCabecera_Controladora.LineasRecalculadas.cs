using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region Objetos
        // Declarado también en P_EntradaMercanciaCabecera_Controladora.cs, que es la copia que se compila.
#if false
        private COM_EntradasMercanciaCabecera_Datos g_obj_COM_EntradasMercanciaCabecera_Datos;
#endif
        // Declarado también en P_EntradaMercanciaCabecera_Controladora.cs, que es la copia que se compila.
#if false
        private COM_EntradasMercanciaLineas_Datos g_obj_COM_EntradasMercanciaLineas_Datos;
#endif

        // Declarado también en P_EntradaMercanciaCabecera_Controladora.cs, que es la copia que se compila.
#if false
        public INTERNO_COM_EntradasMercanciaCabecera_Modelo g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo;
#endif
        // Declarado también en P_EntradaMercanciaCabecera_Controladora.cs, que es la copia que se compila.
#if false
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo;
#endif
        #endregion

        #region Procesos generales
        // Supplier id used to pick supplier article codes while lines are recalculated; null otherwise.
        private object g_obj_IdProveedor_Recalculo = null;

        /// <summary>
        /// Recalculates the top-level lines for a new supplier and date, then stores the header,
        /// reverses and deletes every old line, and inserts the recalculated ones. The
        /// recalculation runs before anything is written, so a failure there leaves the database
        /// unchanged. The returned model carries the outcome, its message, and on success the ids
        /// of the lines now stored.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Actualizar_LineasRecalculadas(MAE_Proveedores _mdl_MAE_Proveedores_Seleccionado,
            decimal _dcm_DescuentoGeneral, DateTime _dtt_FechaSeleccionada, BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto_Procesado = new INTERNO_ValorDevuelto_Modelo();

            // The result starts as success. Each later step either keeps it, overwrites it with
            // its own result, or sets it to failure with that step's message.
            _mdl_ValorDevuelto_Procesado.TodoCorrecto = true;
            _mdl_ValorDevuelto_Procesado.Mensaje = "";

            try
            {
                // The recalculated lines are collected in memory first and only inserted after the
                // old lines have been deleted. This way the old lines are still available to
                // reverse their movements.
                List<COM_EntradasMercanciaLineas> lst_COM_EntradasMercanciaLineas_Agregar = new List<COM_EntradasMercanciaLineas>();
                g_obj_IdProveedor_Recalculo = _mdl_MAE_Proveedores_Seleccionado.id;

                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {
                    // The counter is passed by reference, so the line builder advances it as it
                    // assigns numbers. New lines are renumbered from 1 in the order they are
                    // visited.
                    Int32 int_CLINumerolinea = 1;

                    // Only lines without a parent are recalculated here. Lines with a parent are
                    // not passed to the recalculation, although the deletion loop below goes
                    // through every line in the list.
                    List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_COMLineasPadres = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => !m.idEntradaMercanciaLinea_Padre.HasValue).ToList();

                    // As used here, code 3 sends a status text, code 2 the current count and code
                    // 1 the total. The count is reset to 0 before the total is set.
                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO());
                    _obj_BackgroundWorker.ReportProgress(2, 0);
                    _obj_BackgroundWorker.ReportProgress(1, lst_COMLineasPadres.Count);

                    Int32 int_CLIProcesados = 0;

                    // Lines are visited in ascending line number, so the renumbered lines keep
                    // their original relative order.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _ModelodeIteracion in lst_COMLineasPadres.OrderBy(m => m.numeroLinea).ToList())
                    {
                        // A fresh calculator is built for each line from the selected supplier,
                        // date, company and general discount. The prices therefore reflect the new
                        // supplier and date rather than the stored ones.
                        VentasCompras_Calculos obj_CalculosGenerales = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _mdl_MAE_Proveedores_Seleccionado.id, _dtt_FechaSeleccionada,
                            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa, _dcm_DescuentoGeneral);

                        // The article, packaging, purchase type and both quantities come from the
                        // stored line, so only the prices and discounts derived from supplier and
                        // date change.
                        obj_CalculosGenerales.Cambio_ClienteProveedorFecha(_ModelodeIteracion.idArticulo, false, null, _ModelodeIteracion.idEmbalaje, _ModelodeIteracion.GEN_TiposCompraVenta.opcion, _ModelodeIteracion.idTipoCompraVenta,
                            _ModelodeIteracion.cantidad, _ModelodeIteracion.segundaUnidad_cantidad);

                        // The builder turns the calculated values into an entity ready to insert
                        // and advances the line number counter.
                        COM_EntradasMercanciaLineas _mdl_COM_EntradasMercanciaLineas = EntradasMercanciasLineas_AGrabar(obj_CalculosGenerales, _ModelodeIteracion, ref int_CLINumerolinea);

                        lst_COM_EntradasMercanciaLineas_Agregar.Add(_mdl_COM_EntradasMercanciaLineas);

                        int_CLIProcesados = int_CLIProcesados + 1;

                        _obj_BackgroundWorker.ReportProgress(2, int_CLIProcesados);
                    }
                }

                // Header update, deletion and insertion share one scope. If Complete is not
                // reached, disposing the scope rolls all of them back.
                using (TransactionScope l_obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                {
                try
                {
                    // The total is set to 0 because the header update is a single step with no
                    // countable items.
                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROCABECERA("proveedor"));
                    _obj_BackgroundWorker.ReportProgress(2, 0);
                    _obj_BackgroundWorker.ReportProgress(1, 0);

                    // The header is written before any line is touched. If this fails, no movement
                    // is reversed and no line is deleted. Missing supplier discounts are stored as
                    // 0 and a missing surcharge as false.
                    INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto_Cabecera = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_VariosCampos(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, _mdl_MAE_Proveedores_Seleccionado.id,
                        _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera, _mdl_MAE_Proveedores_Seleccionado.idMoneda, _dtt_FechaSeleccionada,
                        _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago.HasValue ? _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago.Value : 0,
                        _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura.HasValue ? _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura.Value : 0,
                        _mdl_MAE_Proveedores_Seleccionado.recargo.HasValue ? _mdl_MAE_Proveedores_Seleccionado.recargo.Value : false);

                    if (!_mdl_ValorDevuelto_Cabecera.TodoCorrecto)
                    {
                        _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                        _mdl_ValorDevuelto_Procesado.Mensaje = _mdl_ValorDevuelto_Cabecera.Mensaje;
                    }

                    if (_mdl_ValorDevuelto_Cabecera.TodoCorrecto)
                    {
                        _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_BORRANDO_REGISTROSANTIGUOS());

                        // Deletion and insertion run over the loaded lines; with none loaded only
                        // the in-memory header is updated.
                        if (_mdl_ValorDevuelto_Cabecera.TodoCorrecto)
                        {
                            // Every line is visited here, child lines included, and not just the
                            // top-level ones that were recalculated.
                            foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _ModeloIterativo in g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo ?? new List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>())
                            {
                                // The stored version of the line is reread so the reversal uses
                                // the persisted article, warehouse, location, quantities, relation
                                // and operation.
                                INTERNO_COM_EntradasMercanciaLineas_Modelo _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_Para_Borrar(_ModeloIterativo.id);

                                // The result starts as success. A line with no stored record then
                                // skips the reversals and still reaches deletion.
                                INTERNO_ValorDevuelto_Modelo _mdlInterno_ValorDevueltoArticuloTrazabilidad = new INTERNO_ValorDevuelto_Modelo();

                                _mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto = true;
                                _mdlInterno_ValorDevueltoArticuloTrazabilidad.Mensaje = "";

                                if (_mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario != null)
                                {
                                    INTERNO_ArticuloDiarioActualizar_Documentos_Modelo _mdlInternoOrigen = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();

                                    _mdlInternoOrigen.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                    _mdlInternoOrigen.IdArticulo_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idArticulo;

                                    // The header model still holds the old date at this point,
                                    // because it is replaced only after all inserts succeed. The
                                    // reversal must target the movement recorded under the old
                                    // date, so that later assignment has to stay after this step.
                                    _mdlInternoOrigen.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                    _mdlInternoOrigen.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                    _mdlInternoOrigen.IdAlmacen_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idAlmacen;
                                    _mdlInternoOrigen.IdUbicacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idUbicacion;

                                    // The current quantities are zero and the previous ones are
                                    // the stored quantities. The movement update therefore takes
                                    // the line's old stock effect back out. For example, with a
                                    // previous quantity of 10 and a current quantity of 0, 10
                                    // units are removed.
                                    _mdlInternoOrigen.Cantidad_Actual = 0;
                                    _mdlInternoOrigen.Cantidad_SegundaUnidad_Actual = 0;
                                    _mdlInternoOrigen.TipoCompraVentaOpcion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.GEN_TiposCompraVenta.opcion;
                                    _mdlInternoOrigen.Relacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.relacion;
                                    _mdlInternoOrigen.Operacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.operacion;

                                    if (_mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario != null)
                                    {
                                        _mdlInternoOrigen.Modificacion = true;

                                        _mdlInternoOrigen.IdArticuloComodin_Anterior = null;
                                        _mdlInternoOrigen.IdArticulo_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idArticulo;

                                        // The previous values repeat the current location data
                                        // because the line is not moving. Only the quantity goes
                                        // from its stored value to zero.
                                        _mdlInternoOrigen.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        _mdlInternoOrigen.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                        _mdlInternoOrigen.IdAlmacen_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idAlmacen;
                                        _mdlInternoOrigen.IdUbicacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idUbicacion;

                                        _mdlInternoOrigen.TipoCompraVentaOpcion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.GEN_TiposCompraVenta.opcion;

                                        _mdlInternoOrigen.Cantidad_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.cantidad;
                                        _mdlInternoOrigen.Cantidad_SegundaUnidad_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.segundaUnidad_cantidad;
                                        _mdlInternoOrigen.Relacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.relacion;
                                        _mdlInternoOrigen.Operacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.operacion;
                                    }
                                    else
                                    {
                                        _mdlInternoOrigen.Modificacion = false;

                                        _mdlInternoOrigen.IdArticuloComodin_Anterior = null;
                                        _mdlInternoOrigen.IdArticulo_Anterior = null;

                                        _mdlInternoOrigen.Fecha_Anterior = null;
                                        _mdlInternoOrigen.IdDelegacion_Anterior = null;
                                        _mdlInternoOrigen.IdAlmacen_Anterior = null;
                                        _mdlInternoOrigen.IdUbicacion_Anterior = null;

                                        _mdlInternoOrigen.TipoCompraVentaOpcion_Anterior = "";

                                        _mdlInternoOrigen.Cantidad_Anterior = null;
                                        _mdlInternoOrigen.Cantidad_SegundaUnidad_Anterior = null;
                                        _mdlInternoOrigen.Relacion_Anterior = null;
                                        _mdlInternoOrigen.Operacion_Anterior = "";
                                    }

                                    // Stock movement for the line itself. The traceability and
                                    // promotion reversals below only run if this succeeds.
                                    _mdlInterno_ValorDevueltoArticuloTrazabilidad = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(_mdlInternoOrigen);

                                    if (_mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto)
                                    {
                                        // Traceability records come from the in-memory list entry
                                        // rather than the reread entity, so the list must still
                                        // hold them when this runs.
                                        if (_ModeloIterativo != null && _ModeloIterativo.EntradasMercanciaLineas_Trazabilidad_AUX != null && _ModeloIterativo.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0)
                                        {
                                            foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _ModeloIterativoTrazabilidad in _ModeloIterativo.EntradasMercanciaLineas_Trazabilidad_AUX)
                                            {
                                                INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo _mdlInternoTrazabilidadOrigen = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();

                                                _mdlInternoTrazabilidadOrigen.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                                _mdlInternoTrazabilidadOrigen.IdArticulo_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idArticulo;
                                                _mdlInternoTrazabilidadOrigen.IdArticulotrazabilidad_Actual = _ModeloIterativoTrazabilidad.idArticulo_Trazabilidad;

                                                _mdlInternoTrazabilidadOrigen.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                _mdlInternoTrazabilidadOrigen.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                _mdlInternoTrazabilidadOrigen.IdAlmacen_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idAlmacen;
                                                _mdlInternoTrazabilidadOrigen.IdUbicacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idUbicacion;

                                                _mdlInternoTrazabilidadOrigen.Cantidad_Actual = 0;
                                                _mdlInternoTrazabilidadOrigen.Cantidad_SegundaUnidad_Actual = 0;
                                                _mdlInternoTrazabilidadOrigen.TipoCompraVentaOpcion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.GEN_TiposCompraVenta.opcion;
                                                _mdlInternoTrazabilidadOrigen.Relacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.relacion;
                                                _mdlInternoTrazabilidadOrigen.Operacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.operacion;

                                                _mdlInternoTrazabilidadOrigen.Modificacion = true;

                                                _mdlInternoTrazabilidadOrigen.IdArticulo_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idArticulo;
                                                _mdlInternoTrazabilidadOrigen.IdArticulotrazabilidad_Anterior = _ModeloIterativoTrazabilidad.idArticulo_Trazabilidad;

                                                _mdlInternoTrazabilidadOrigen.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                _mdlInternoTrazabilidadOrigen.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                _mdlInternoTrazabilidadOrigen.IdAlmacen_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idAlmacen;
                                                _mdlInternoTrazabilidadOrigen.IdUbicacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.idUbicacion;

                                                _mdlInternoTrazabilidadOrigen.TipoCompraVentaOpcion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.GEN_TiposCompraVenta.opcion;

                                                // The quantities come from each traceability record,
                                                // not from the line. Each lot or serial is reversed
                                                // by its own amount.
                                                _mdlInternoTrazabilidadOrigen.Cantidad_Anterior = _ModeloIterativoTrazabilidad.cantidad;
                                                _mdlInternoTrazabilidadOrigen.Cantidad_SegundaUnidad_Anterior = _ModeloIterativoTrazabilidad.segundaUnidad_cantidad;
                                                _mdlInternoTrazabilidadOrigen.Relacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.relacion;
                                                _mdlInternoTrazabilidadOrigen.Operacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.operacion;

                                                _mdlInterno_ValorDevueltoArticuloTrazabilidad = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(_mdlInternoTrazabilidadOrigen);

                                                if (!_mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto)
                                                {
                                                    break;
                                                }
                                            }
                                        }

                                        if (_mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto)
                                        {
                                            // A line linked to a promotion line also has the stock
                                            // movement of that promotion line reversed here, using
                                            // the promotion line's own article, warehouse,
                                            // location and quantities.
                                            if (_mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion != null)
                                            {
                                                INTERNO_ArticuloDiarioActualizar_Documentos_Modelo _mdlInterno_ArticuloPromocionMovimientosativoDocumentos = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdArticulo_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.idArticulo;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdAlmacen_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.idAlmacen;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdUbicacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.idUbicacion;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Cantidad_Actual = 0;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Cantidad_SegundaUnidad_Actual = 0;
                                                // The current purchase type option is taken from the
                                                // parent line, while the previous option comes from
                                                // the promotion line.
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.TipoCompraVentaOpcion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.GEN_TiposCompraVenta.opcion;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Relacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.relacion;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Operacion_Actual = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.operacion;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Modificacion = true;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdArticuloComodin_Anterior = null;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdArticulo_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.idArticulo;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdAlmacen_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.idAlmacen;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.IdUbicacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.idUbicacion;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.TipoCompraVentaOpcion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;

                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Cantidad_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.cantidad;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Cantidad_SegundaUnidad_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.segundaUnidad_cantidad;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Relacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.relacion;
                                                _mdlInterno_ArticuloPromocionMovimientosativoDocumentos.Operacion_Anterior = _mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.operacion;

                                                _mdlInterno_ValorDevueltoArticuloTrazabilidad = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(_mdlInterno_ArticuloPromocionMovimientosativoDocumentos);

                                                if (_mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto)
                                                {
                                                    // The promotion line is looked up in the in-memory
                                                    // list to get its traceability records. If it is not
                                                    // in the list, its traceability is not reversed
                                                    // here.
                                                    INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_COM_EntradasMercanciaLineas_Promocion = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(_mdl_COM_EntradasMercanciaLineas_AGuardarEnArticulosMovimientosDiario.Linea_EnPromocion.id)).FirstOrDefault();

                                                    if (_mdl_COM_EntradasMercanciaLineas_Promocion != null && _mdl_COM_EntradasMercanciaLineas_Promocion.EntradasMercanciaLineas_Trazabilidad_AUX != null && _mdl_COM_EntradasMercanciaLineas_Promocion.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0)
                                                    {
                                                        foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo _ModeloIterativoTrazabilidad in _mdl_COM_EntradasMercanciaLineas_Promocion.EntradasMercanciaLineas_Trazabilidad_AUX)
                                                        {
                                                            INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo _mdlInternoTrazabilidadOrigen = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();

                                                            _mdlInternoTrazabilidadOrigen.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                                            _mdlInternoTrazabilidadOrigen.IdArticulo_Actual = _mdl_COM_EntradasMercanciaLineas_Promocion.idArticulo;
                                                            _mdlInternoTrazabilidadOrigen.IdArticulotrazabilidad_Actual = _ModeloIterativoTrazabilidad.idArticulo_Trazabilidad;

                                                            _mdlInternoTrazabilidadOrigen.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                            _mdlInternoTrazabilidadOrigen.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                            _mdlInternoTrazabilidadOrigen.IdAlmacen_Actual = _mdl_COM_EntradasMercanciaLineas_Promocion.idAlmacen;
                                                            _mdlInternoTrazabilidadOrigen.IdUbicacion_Actual = _mdl_COM_EntradasMercanciaLineas_Promocion.idUbicacion;

                                                            _mdlInternoTrazabilidadOrigen.Cantidad_Actual = 0;
                                                            _mdlInternoTrazabilidadOrigen.Cantidad_SegundaUnidad_Actual = 0;
                                                            _mdlInternoTrazabilidadOrigen.TipoCompraVentaOpcion_Actual = _mdl_COM_EntradasMercanciaLineas_Promocion.GEN_TiposCompraVenta.opcion;
                                                            _mdlInternoTrazabilidadOrigen.Relacion_Actual = _mdl_COM_EntradasMercanciaLineas_Promocion.relacion;
                                                            _mdlInternoTrazabilidadOrigen.Operacion_Actual = _mdl_COM_EntradasMercanciaLineas_Promocion.operacion;

                                                            _mdlInternoTrazabilidadOrigen.Modificacion = true;

                                                            _mdlInternoTrazabilidadOrigen.IdArticulo_Anterior = _mdl_COM_EntradasMercanciaLineas_Promocion.idArticulo;
                                                            _mdlInternoTrazabilidadOrigen.IdArticulotrazabilidad_Anterior = _ModeloIterativoTrazabilidad.idArticulo_Trazabilidad;

                                                            _mdlInternoTrazabilidadOrigen.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                            _mdlInternoTrazabilidadOrigen.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                            _mdlInternoTrazabilidadOrigen.IdAlmacen_Anterior = _mdl_COM_EntradasMercanciaLineas_Promocion.idAlmacen;
                                                            _mdlInternoTrazabilidadOrigen.IdUbicacion_Anterior = _mdl_COM_EntradasMercanciaLineas_Promocion.idUbicacion;

                                                            _mdlInternoTrazabilidadOrigen.TipoCompraVentaOpcion_Anterior = _mdl_COM_EntradasMercanciaLineas_Promocion.GEN_TiposCompraVenta.opcion;

                                                            _mdlInternoTrazabilidadOrigen.Cantidad_Anterior = _ModeloIterativoTrazabilidad.cantidad;
                                                            _mdlInternoTrazabilidadOrigen.Cantidad_SegundaUnidad_Anterior = _ModeloIterativoTrazabilidad.segundaUnidad_cantidad;
                                                            _mdlInternoTrazabilidadOrigen.Relacion_Anterior = _mdl_COM_EntradasMercanciaLineas_Promocion.relacion;
                                                            _mdlInternoTrazabilidadOrigen.Operacion_Anterior = _mdl_COM_EntradasMercanciaLineas_Promocion.operacion;

                                                            _mdlInterno_ValorDevueltoArticuloTrazabilidad = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(_mdlInternoTrazabilidadOrigen);

                                                            if (!_mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto)
                                                            {
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // A line is deleted only after its movements have been reversed,
                                // so stock never keeps the effect of a line that no longer exists.
                                if (_mdlInterno_ValorDevueltoArticuloTrazabilidad.TodoCorrecto)
                                {
                                    INTERNO_ValorDevuelto_Modelo _mdlInternoValorDevueltoBorrar = g_obj_COM_EntradasMercanciaLineas_Datos.Borrar(_ModeloIterativo.id);

                                    if (!_mdlInternoValorDevueltoBorrar.TodoCorrecto)
                                    {
                                        _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                                        _mdl_ValorDevuelto_Procesado.Mensaje = _mdlInternoValorDevueltoBorrar.Mensaje;

                                        // The loop stops at the first failed deletion and
                                        // nothing is inserted. The scope is not completed, so the
                                        // header update and the lines handled earlier are rolled
                                        // back.
                                        break;
                                    }
                                }
                                else
                                {
                                    _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                                    _mdl_ValorDevuelto_Procesado.Mensaje = _mdlInterno_ValorDevueltoArticuloTrazabilidad.Mensaje;

                                    break;
                                }
                            }

                            // New lines are inserted only if every old line was reversed and
                            // deleted.
                            if (_mdl_ValorDevuelto_Procesado.TodoCorrecto)
                            {
                                _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_AGREGANDODATOS());

                                if (lst_COM_EntradasMercanciaLineas_Agregar != null && lst_COM_EntradasMercanciaLineas_Agregar.Count > 0)
                                {
                                    foreach (COM_EntradasMercanciaLineas _mdliterativo in lst_COM_EntradasMercanciaLineas_Agregar)
                                    {
                                        // Each insert's result replaces the overall result, so the
                                        // first failure is what the caller sees and the remaining
                                        // lines are not inserted.
                                        _mdl_ValorDevuelto_Procesado = g_obj_COM_EntradasMercanciaLineas_Datos.Insertar(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, _mdliterativo);

                                        if (!_mdl_ValorDevuelto_Procesado.TodoCorrecto)
                                        {
                                            break;
                                        }
                                    }
                                }

                                if (_mdl_ValorDevuelto_Procesado.TodoCorrecto)
                                {
                                    l_obj_TransactionScope.Complete();
                                    l_obj_TransactionScope.Dispose();

                                    // The in-memory header is updated only after the database
                                    // steps are committed. Until then it must keep the old date
                                    // and supplier that the reversals above rely on.
                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores_Seleccionado.id;

                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera;

                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores_Seleccionado.idMoneda;

                                    // The nullable supplier values are copied as they are here,
                                    // while the header update above stored 0 or false in their
                                    // place.
                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura;
                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago;

                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.recargo = _mdl_MAE_Proveedores_Seleccionado.recargo;

                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha = _dtt_FechaSeleccionada;

                                    // The navigation objects are replaced too, so views bound to
                                    // the header show the new supplier, tax and currency without a
                                    // reload.
                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores_Seleccionado;
                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores_Seleccionado.GEN_ImpuestosCabecera;
                                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores_Seleccionado.GEN_Monedas;

                                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());

                                    // The ids of the lines now stored for the header are returned
                                    // so the caller can reload the listing, because the inserted
                                    // lines replace the old ids.
                                    _mdl_ValorDevuelto_Procesado.Objeto = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_IdsEntradaMercanciaLinea_PorCabecera(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id);

                                    _mdl_ValorDevuelto_Procesado.TodoCorrecto = true;
                                }
                            }
                        }
                    }
                }
                catch (Control_Errores)
                {
                    _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                    _mdl_ValorDevuelto_Procesado.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                }
                catch (Exception _Exception)
                {
                    _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                    _mdl_ValorDevuelto_Procesado.Mensaje = Mensajes.G_STR_ERROR_GRABAR();

                    Control_Errores.Errores_Log("", _Exception, "P_EntradaMercanciaCabecera_Controladora/Actualizar_LineasRecalculadas");
                }
                }
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                _mdl_ValorDevuelto_Procesado.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception _Exception)
            {
                _mdl_ValorDevuelto_Procesado.TodoCorrecto = false;
                _mdl_ValorDevuelto_Procesado.Mensaje = Mensajes.G_STR_ERROR_GRABAR();

                Control_Errores.Errores_Log("", _Exception, "P_EntradaMercanciaCabecera_Controladora/Actualizar_LineasRecalculadas");
            }
            g_obj_IdProveedor_Recalculo = null;

            return _mdl_ValorDevuelto_Procesado;
        }
        #endregion
    }
}
