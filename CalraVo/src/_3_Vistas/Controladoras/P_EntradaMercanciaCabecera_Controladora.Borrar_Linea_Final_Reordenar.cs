/*
 * Deletes document lines from the database after sending article stock-diary updates that take
 * each line, its traceability entries and any linked promotional line from their stored quantities
 * to zero. It also renumbers the other lines after one line's number changes, and refills the
 * traceability grid for a line on a background worker. The deletion path reads each stored line
 * through the data object and sends the line update first, then one update per traceability entry
 * found in the in-memory line listing, then the promotional line and its entries, and only deletes
 * the row when all of these succeed. All three methods share the controller's header model,
 * in-memory line list, data object and form. Renumbering writes the new numbers to that list, the
 * grid rows and the database. The traceability refill reuses a single BackgroundWorker kept in a
 * field.
 */
#pragma warning disable 1591

namespace CalraVo._3_Vistas.Controladoras
{
    using Selsaro_Aplicacion.General;
    using Selsaro_Aplicacion.Modelos_Generales;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CalraVo._0_Modelos;
    using CalraVo._1_Datos;
    using System.Windows.Forms;
    using System.ComponentModel;

    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        /// <summary>
        /// Borrar registros.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Final(List<long> _lst_idEntradaMercanciaLinea_ABorrar)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ResultadoOperacion = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ResultadoOperacion.TodoCorrecto = true;


            try
            {
                if ((_lst_idEntradaMercanciaLinea_ABorrar != null) && (_lst_idEntradaMercanciaLinea_ABorrar.Count > 0))
                {
                    // Ids are handled one at a time in list order, and each is reversed and
                    // deleted before the next one is read. Ids handled before a later failure keep
                    // their deleted rows and diary updates, because this method restores nothing;
                    // the returned result reports only the failure.
                    foreach (long lng_idEntradaMercanciaLinea_ABorrar in _lst_idEntradaMercanciaLinea_ABorrar)
                    {
                        // The stored line supplies the previous values sent below. The in-memory
                        // listing is only used further down, to find the line's traceability
                        // entries.
                        INTERNO_COM_EntradasMercanciaLineas_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_Para_Borrar(lng_idEntradaMercanciaLinea_ABorrar);

                        if (mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                        {
                            // The update describes the same article, warehouse and location going
                            // from the stored quantities to zero. For example, a line stored with
                            // cantidad 10 is sent with Cantidad_Anterior 10 and Cantidad_Actual 0.
                            // Date and delegation come from the header model, not from the line.
                            INTERNO_ArticuloDiarioActualizar_Documentos_Modelo ArticuloDiarioActualizarModelo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                            ArticuloDiarioActualizarModelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                            ArticuloDiarioActualizarModelo.IdArticulo_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                            ArticuloDiarioActualizarModelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            ArticuloDiarioActualizarModelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                            ArticuloDiarioActualizarModelo.IdAlmacen_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                            ArticuloDiarioActualizarModelo.IdUbicacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                            ArticuloDiarioActualizarModelo.Cantidad_Actual = 0;
                            ArticuloDiarioActualizarModelo.Cantidad_SegundaUnidad_Actual = 0;
                            // GEN_TiposCompraVenta is read without a null check, so the loaded
                            // line must carry it. A null there throws and ends in the general
                            // catch below.
                            ArticuloDiarioActualizarModelo.TipoCompraVentaOpcion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                            ArticuloDiarioActualizarModelo.Relacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                            ArticuloDiarioActualizarModelo.Operacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                            if (mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null)
                            {
                                ArticuloDiarioActualizarModelo.Modificacion = true;
                                ArticuloDiarioActualizarModelo.IdArticuloComodin_Anterior = null;
                                ArticuloDiarioActualizarModelo.IdArticulo_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                                ArticuloDiarioActualizarModelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                ArticuloDiarioActualizarModelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                ArticuloDiarioActualizarModelo.IdAlmacen_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                                ArticuloDiarioActualizarModelo.IdUbicacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                                ArticuloDiarioActualizarModelo.TipoCompraVentaOpcion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                                ArticuloDiarioActualizarModelo.Cantidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad;
                                ArticuloDiarioActualizarModelo.Cantidad_SegundaUnidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad;
                                ArticuloDiarioActualizarModelo.Relacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                                ArticuloDiarioActualizarModelo.Operacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;
                            }
                            else
                            {
                                ArticuloDiarioActualizarModelo.Modificacion = false;
                                ArticuloDiarioActualizarModelo.IdArticuloComodin_Anterior = null;
                                ArticuloDiarioActualizarModelo.IdArticulo_Anterior = null;
                                ArticuloDiarioActualizarModelo.Fecha_Anterior = null;
                                ArticuloDiarioActualizarModelo.IdDelegacion_Anterior = null;
                                ArticuloDiarioActualizarModelo.IdAlmacen_Anterior = null;
                                ArticuloDiarioActualizarModelo.IdUbicacion_Anterior = null;
                                ArticuloDiarioActualizarModelo.TipoCompraVentaOpcion_Anterior = "";
                                ArticuloDiarioActualizarModelo.Cantidad_Anterior = null;
                                ArticuloDiarioActualizarModelo.Cantidad_SegundaUnidad_Anterior = null;
                                ArticuloDiarioActualizarModelo.Relacion_Anterior = null;
                                ArticuloDiarioActualizarModelo.Operacion_Anterior = "";
                            }

                            // This call replaces the running result. A failure here skips the
                            // traceability, promotion and delete steps for this id, and the check
                            // at the end of the loop then stops processing the rest of the list.
                            mdl_INTERNO_ResultadoOperacion = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(ArticuloDiarioActualizarModelo);

                            if (mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
                            {
                                // Traceability entries come from the controller's in-memory
                                // listing, matched by line id. A line missing from that list, or
                                // one with no entries, gets no traceability updates.
                                INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(lng_idEntradaMercanciaLinea_ABorrar)).FirstOrDefault();

                                if ((mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null) && (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null) &&
                                                                                                       (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0))
                                {
                                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo EntradasMercanciaLineas_Trazabilidad in mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX)
                                    {
                                        // Each entry is sent the same way as the line, but with
                                        // its own traceability article id and its own quantities
                                        // as the previous values. For example, entries of 4 and 6
                                        // on a line of 10 give two updates: 4 to 0 and 6 to 0.
                                        INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo ArticuloTrazabilidadDiarioActualizarModelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                                        ArticuloTrazabilidadDiarioActualizarModelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdArticulo_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdArticulotrazabilidad_Actual = EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdAlmacen_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdUbicacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_Actual = 0;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_SegundaUnidad_Actual = 0;
                                        ArticuloTrazabilidadDiarioActualizarModelo.TipoCompraVentaOpcion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Relacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Operacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Modificacion = true;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdArticulo_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdArticulotrazabilidad_Anterior = EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdAlmacen_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                                        ArticuloTrazabilidadDiarioActualizarModelo.IdUbicacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.TipoCompraVentaOpcion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_Anterior = EntradasMercanciaLineas_Trazabilidad.cantidad;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_SegundaUnidad_Anterior = EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Relacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                                        ArticuloTrazabilidadDiarioActualizarModelo.Operacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                                        // The first batch that fails stops the loop, so the check
                                        // that follows sees that failure.
                                        mdl_INTERNO_ResultadoOperacion = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(ArticuloTrazabilidadDiarioActualizarModelo);
                                        if (!mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // Promotion handling runs only when the line update and every
                                // traceability update before it succeeded.
                                if (mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
                                {
                                    // Revisar si la línea está en promoción.
                                    if (mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                                    {
                                        // The linked promotional line is reversed with its own
                                        // article, warehouse, location, quantities, relation and
                                        // operation. The current purchase/sale option is taken
                                        // from the main line, and the previous one from the
                                        // promotional line.
                                        ArticuloDiarioActualizarModelo = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                                        ArticuloDiarioActualizarModelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                        ArticuloDiarioActualizarModelo.IdArticulo_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                                        ArticuloDiarioActualizarModelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        ArticuloDiarioActualizarModelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                        ArticuloDiarioActualizarModelo.IdAlmacen_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                                        ArticuloDiarioActualizarModelo.IdUbicacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                                        ArticuloDiarioActualizarModelo.Cantidad_Actual = 0;
                                        ArticuloDiarioActualizarModelo.Cantidad_SegundaUnidad_Actual = 0;
                                        ArticuloDiarioActualizarModelo.TipoCompraVentaOpcion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                                        ArticuloDiarioActualizarModelo.Relacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                                        ArticuloDiarioActualizarModelo.Operacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;
                                        ArticuloDiarioActualizarModelo.Modificacion = true;
                                        ArticuloDiarioActualizarModelo.IdArticuloComodin_Anterior = null;
                                        ArticuloDiarioActualizarModelo.IdArticulo_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                                        ArticuloDiarioActualizarModelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                        ArticuloDiarioActualizarModelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                        ArticuloDiarioActualizarModelo.IdAlmacen_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                                        ArticuloDiarioActualizarModelo.IdUbicacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                                        ArticuloDiarioActualizarModelo.TipoCompraVentaOpcion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                                        ArticuloDiarioActualizarModelo.Cantidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.cantidad;
                                        ArticuloDiarioActualizarModelo.Cantidad_SegundaUnidad_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad;
                                        ArticuloDiarioActualizarModelo.Relacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                                        ArticuloDiarioActualizarModelo.Operacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;

                                        // This call again replaces the running result. A failure
                                        // here skips the promotional line's traceability updates
                                        // and the delete at the end of the loop.
                                        mdl_INTERNO_ResultadoOperacion = Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(ArticuloDiarioActualizarModelo);

                                        if (mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
                                        {
                                            // The listing variable is reused to find the
                                            // promotional line in the in-memory list by its id.
                                            // From here on, the traceability article, warehouse,
                                            // location, option, relation and operation come from
                                            // that listing entry, not from the stored promotional
                                            // line.
                                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.id)).FirstOrDefault();

                                            if ((mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null) && (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null) &&
                                                                                                     (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0))
                                            {
                                                foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo EntradasMercanciaLineas_Trazabilidad in mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX)
                                                {
                                                    // These updates have the same shape as the main
                                                    // line's entries: zero as the current quantities and
                                                    // the entry's own quantities as the previous ones.
                                                    INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo ArticuloTrazabilidadDiarioActualizarModelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                                                    ArticuloTrazabilidadDiarioActualizarModelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdArticulo_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdArticulotrazabilidad_Actual = EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdAlmacen_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdUbicacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idUbicacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_Actual = 0;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_SegundaUnidad_Actual = 0;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.TipoCompraVentaOpcion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GEN_TiposCompraVenta.opcion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Relacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.relacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Operacion_Actual = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.operacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Modificacion = true;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdArticulo_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdArticulotrazabilidad_Anterior = EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdAlmacen_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.IdUbicacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idUbicacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.TipoCompraVentaOpcion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GEN_TiposCompraVenta.opcion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_Anterior = EntradasMercanciaLineas_Trazabilidad.cantidad;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Cantidad_SegundaUnidad_Anterior = EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Relacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.relacion;
                                                    ArticuloTrazabilidadDiarioActualizarModelo.Operacion_Anterior = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.operacion;

                                                    mdl_INTERNO_ResultadoOperacion = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(ArticuloTrazabilidadDiarioActualizarModelo);
                                                    if (!mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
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

                        // The row is deleted only when the last movement update succeeded. If the
                        // line could not be read for deletion, Borrar still runs with the result
                        // the previous iteration left, which is a success. The first failure stops
                        // the loop, so it is the result returned.
                        if (mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
                        {
                            // Borrar receives only the id taken from the list. The promotional
                            // line's row is deleted here only if its own id is also in the list.
                            mdl_INTERNO_ResultadoOperacion = g_obj_COM_EntradasMercanciaLineas_Datos.Borrar(lng_idEntradaMercanciaLinea_ABorrar);
                        }

                        if (!mdl_INTERNO_ResultadoOperacion.TodoCorrecto)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception sets the failure flag and the general delete-error
                // message without writing a log entry. Any other exception is first logged under
                // this method's name, then gets the same flag and message.
                mdl_INTERNO_ResultadoOperacion.TodoCorrecto = false;
                mdl_INTERNO_ResultadoOperacion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception Error)
            {
                Control_Errores.Errores_Log("", Error, "P_EntradaMercanciaCabecera_Controladora/Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Final");
                mdl_INTERNO_ResultadoOperacion.TodoCorrecto = false;
                mdl_INTERNO_ResultadoOperacion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            // On failure, the result holds either the message from the failing diary or delete
            // call, or the general delete-error message when an exception was caught.
            return mdl_INTERNO_ResultadoOperacion;
        }

        /// <summary>
        /// Nothing is returned. Errors are only logged, and lines already renumbered in memory or
        /// in the grid keep their new numbers.
        /// </summary>
        public void Reordenar_NumeroLineas_EntradaMercanciaLinea(long _lng_idEntradaMercanciaLinea_Modificada, int _int_NumeroLinea_Modificado)
        {
            try
            {
                // The dictionary maps line id to new number for every line changed here, so the
                // changes can be written in one call at the end. The modified line itself is never
                // added to it.
                Dictionary<long, int> dic = new Dictionary<long, int>();

                // With no lines in memory, nothing is renumbered, saved or sorted.
                if ((g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null) && (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0))
                {
                    // Zero marks a line as still to be renumbered: the others from the given number on, in
                    // their order. The modified line keeps the number the user gave it.
                    List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_Renumerar = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => !m.id.Equals(_lng_idEntradaMercanciaLinea_Modificada) && m.numeroLinea >= _int_NumeroLinea_Modificado).OrderBy(m => m.numeroLinea).ToList();
                    // ToList has already fixed the loop order from the old numbers, so setting
                    // them to zero here does not change which line is numbered first.
                    lst_Renumerar.ForEach(m => m.numeroLinea = 0);
                    // The modified line's current number is read from the list. If its id is not
                    // there, FirstOrDefault gives 0, and no number is skipped unless counting
                    // starts at 0.
                    int int_NumeroLinea_Propio = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(_lng_idEntradaMercanciaLinea_Modificada)).Select(m => m.numeroLinea).FirstOrDefault();

                    // Numbering starts at the given number and skips the modified line's own one. For
                    // example, if a line is set to 3, the other lines from 3 on get 4, 5 and so on.
                    int int_NuevoNumeroLinea = _int_NumeroLinea_Modificado;

                    // The zero filter is evaluated lazily as the loop runs. An associated line in
                    // lst_Renumerar that already got a number right after its parent is therefore
                    // passed over when reached, so dic.Add does not see its id a second time.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo in lst_Renumerar.Where(m => m.numeroLinea == 0))
                    {
                        // One skip is enough: the counter only grows, so once it passes the
                        // modified line's number it never meets that number again.
                        if (int_NuevoNumeroLinea == int_NumeroLinea_Propio) int_NuevoNumeroLinea++;
                        mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.numeroLinea = int_NuevoNumeroLinea;

                        // Actualizar Grid.
                        DataGridViewRow DataGridViewRow_Linea = ((DataGridView)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas).Rows.Cast<DataGridViewRow>().Where(m => m.Cells["ID"].Value.Equals(mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.id)).FirstOrDefault();

                        // The grid row is found by its ID cell value, and Equals on the boxed
                        // value matches only if the cell holds the same long id. A line without a
                        // grid row is renumbered in memory and saved, but no row is redrawn for
                        // it.
                        if (DataGridViewRow_Linea != null)
                        {
                            Transformar_Modelo_A_Row_EntradaMercanciaLinea(mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, DataGridViewRow_Linea);
                        }

                        // Dictionary.Add throws if the id is already present. The catch below only
                        // logs that, leaving the numbers assigned so far in memory and in the
                        // grid.
                        dic.Add(mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.id, int_NuevoNumeroLinea);

                        int_NuevoNumeroLinea = int_NuevoNumeroLinea + 1;

                        // Comprobar si existe su línea asociada.
                        INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo_ASOCIADA = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre != null && m.idEntradaMercanciaLinea_Padre == mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.id).FirstOrDefault();

                        // The associated line is the first one whose idEntradaMercanciaLinea_Padre
                        // equals this line's id, and it is numbered right after its parent even if
                        // its old number was below the starting number. For example, with the
                        // modified line set to 3, others at 3, 4 and 5, and the line at 4 having a
                        // child at 1, the line at 3 becomes 4, the line at 4 becomes 5, its child
                        // becomes 6 and the line at 5 becomes 7.
                        if (mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo_ASOCIADA != null)
                        {
                            if (int_NuevoNumeroLinea == int_NumeroLinea_Propio) int_NuevoNumeroLinea++;
                            mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo_ASOCIADA.numeroLinea = int_NuevoNumeroLinea;

                            // Actualizar Grid.
                            DataGridViewRow DataGridViewRow_Linea_ASOCIADA = ((DataGridView)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas).Rows.Cast<DataGridViewRow>().Where(m => m.Cells["ID"].Value.Equals(mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo_ASOCIADA.id)).FirstOrDefault();

                            if (DataGridViewRow_Linea_ASOCIADA != null)
                            {
                                Transformar_Modelo_A_Row_EntradaMercanciaLinea(mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo_ASOCIADA, DataGridViewRow_Linea_ASOCIADA);
                            }

                            dic.Add(mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo_ASOCIADA.id, int_NuevoNumeroLinea);

                            int_NuevoNumeroLinea = int_NuevoNumeroLinea + 1;
                        }
                    }

                    // The database is written only when some number changed, and dic holds exactly
                    // the lines numbered in the loop above.
                    if (dic.Count > 0)
                    {
                        g_obj_COM_EntradasMercanciaLineas_Datos.Actualizar_NumeroLinea(dic);
                    }

                    // The grid is sorted again after every renumbering, even when dic is empty, so
                    // the row order follows the numbers now held in the rows.
                    g_frm_P_EntradaMercanciaCabecera.Ordenar_DataGridView_EntradaMercanciaLinea();
                }
            }
            catch (Exception Error)
            {
                Control_Errores.Errores_Log("", Error, "P_EntradaMercanciaCabecera_Controladora/Reordenar_NumeroLineas_EntradaMercanciaLinea");
            }
        }

        /// <summary>
        /// This method starts a background fill of the traceability grid for one line, but only
        /// after any fill still running has ended. The DoWork handler receives the line id as its
        /// argument.
        /// </summary>
        public void Rellenar_DataGrid_EntradaMercanciaLineaTrazabilidad(long _lng_idEntradaMercanciaLinea)
        {
            try
            {
                if (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad != null)
                {
                    // CancelAsync only sets CancellationPending, so the wait below lasts until the
                    // running DoWork handler returns.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.CancelAsync();

                    // Application.DoEvents keeps the UI thread processing messages. This lets the
                    // worker's progress and completion events, which are raised on that thread,
                    // run, so IsBusy can turn false. Other queued UI events can also run during
                    // this wait.
                    while (g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    // The worker is created once and kept in the field. Its handlers are wired
                    // only on the first call, and later calls reuse the same worker.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.WorkerReportsProgress = true;
                    // Without WorkerSupportsCancellation, the CancelAsync call above would throw
                    // InvalidOperationException on later calls.
                    g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.WorkerSupportsCancellation = true;
                }

                ((DataGridView)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad).Rows.Clear();

                // The grid rows are cleared only after any earlier fill has completed, so rows it
                // added are removed before the new fill starts. RunWorkerAsync throws
                // InvalidOperationException while the worker is busy, and the wait above prevents
                // that.
                g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad.RunWorkerAsync(_lng_idEntradaMercanciaLinea);
            }
            catch (Exception Error)
            {
                // Failures here, including ones from the wait or from starting the worker, are
                // only logged, and nothing is reported to the caller.
                Control_Errores.Errores_Log("", Error, "P_EntradaMercanciaCabecera_Controladora/Rellenar_DataGrid_EntradaMercanciaLineaTrazabilidad");
            }
        }
    }
}
