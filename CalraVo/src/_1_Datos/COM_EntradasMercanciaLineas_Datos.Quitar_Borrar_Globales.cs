/*
 * Removes COM_EntradasMercanciaLineas rows. For the lines of one header, it first undoes each
 * line's effect on the daily article movements and the traceability movements.
 * Quitar_Por_IdEntreadaMercanaciasCabecera reads the header's live line ids and loads each line
 * through Obtener_Para_Borrar. For the article, each traceability entry, the promotional line and
 * that line's traceability entries, it posts a change from the stored quantity to zero, and then
 * hands the line to Borrar(long); the first failure stops the loop. Borrar(long) tries a hard
 * DELETE of the line and its promotional children, falls back to stamping fechaBorrado on SQL
 * Server error 547, then recalculates the linked purchase order line and records a deletion trace.
 * Borrar(object) hard-deletes a list of ids, children first, and recalculates their purchase order
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using BrireRio;
using Selsaro_Aplicacion;

using CalraVo._0_Modelos;
using System.Data.SqlTypes;


namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {


        /// <summary>
        /// Reverses and deletes every non-deleted line of header _lng_idEntradaMercanciaCabecera.
        /// The same _dtt_Fecha and _lng_idDelegacion are written to both the Actual and Anterior
        /// sides of each movement, so only the quantity differs between them. The result is
        /// whatever the last step returned: success if every line went through, otherwise the first
        /// failing result.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Quitar_Por_IdEntreadaMercanaciasCabecera(long _lng_idEntradaMercanciaCabecera, DateTime _dtt_Fecha, long _lng_idDelegacion)
        {
            // Stays null until the try block creates it; the finally block closes and disposes
            // whatever instance was assigned.
            Selsaro_Entities m_Selsaro_Context = null;
            INTERNO_ValorDevuelto_Modelo mdl_RetorArticulos = new INTERNO_ValorDevuelto_Modelo();
            mdl_RetorArticulos.TodoCorrecto = true;


            try
            {
                m_Selsaro_Context = new Selsaro_Entities();
                // Lazy loading is off, so nothing here fetches navigation properties from this
                // context; the line models come fully built from Obtener_Para_Borrar.
                m_Selsaro_Context.Configuration.LazyLoadingEnabled = false;

                // The fechaBorrado filter skips lines already soft-deleted by Borrar(long), so
                // their stock movements are not reversed a second time.
                String sqlQueryString = " SELECT id FROM COM_EntradasMercanciaLineas WHERE fechaBorrado is null and idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera ";
                Object[] parametros = { new SqlParameter("@idEntradaMercanciaCabecera", _lng_idEntradaMercanciaCabecera) };

                // SqlQuery<long> maps the single id column straight to longs, giving only the ids;
                // each full line is loaded separately below.
                List<long> core_EntradasMercanciaLineas = m_Selsaro_Context.Database.SqlQuery<long>(sqlQueryString, parametros).ToList();

                // With no live lines the loop is skipped and the initial success result is
                // returned.
                if (core_EntradasMercanciaLineas != null && core_EntradasMercanciaLineas.Count > 0)
                {
                    foreach (long id_Linea in core_EntradasMercanciaLineas)
                    {
                        // The code below reads idArticulo, idAlmacen, idUbicacion, cantidad,
                        // GEN_TiposCompraVenta.opcion, EntradaMercanciaTrazabilidades and
                        // Linea_EnPromocion from this model, so GEN_TiposCompraVenta must be
                        // populated for every line.
                        var mdl_COM_EntradasMercanciaLineas = this.Obtener_Para_Borrar(id_Linea);

                        // A line for which no model comes back is passed over: nothing is reversed
                        // and Borrar is not called for it, and the loop goes on with the next id.
                        if (mdl_COM_EntradasMercanciaLineas != null)
                        {
                            //Movimiento padre (artículo)
                            var mdl_ArticuloDiario = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();

                            //Data_Aplicacion
                            mdl_ArticuloDiario.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                            //Actuales
                            mdl_ArticuloDiario.IdArticulo_Actual = mdl_COM_EntradasMercanciaLineas.idArticulo;
                            // Date and delegation come from the caller, not from the line, and
                            // match the Anterior values set below.
                            mdl_ArticuloDiario.Fecha_Actual = _dtt_Fecha;
                            mdl_ArticuloDiario.IdDelegacion_Actual = _lng_idDelegacion;
                            mdl_ArticuloDiario.IdAlmacen_Actual = mdl_COM_EntradasMercanciaLineas.idAlmacen;
                            mdl_ArticuloDiario.IdUbicacion_Actual = mdl_COM_EntradasMercanciaLineas.idUbicacion;
                            // A zero Actual quantity against Anterior = line quantity describes
                            // the removal. For example, a line that received 12 units is posted as
                            // going from 12 to 0, which takes the 12 back out of the article's
                            // daily movement.
                            mdl_ArticuloDiario.Cantidad_Actual = 0;
                            mdl_ArticuloDiario.Cantidad_SegundaUnidad_Actual = 0;
                            // The purchase/sale option of the line's GEN_TiposCompraVenta is
                            // copied to both sides so the movement is classified the same before
                            // and after.
                            mdl_ArticuloDiario.TipoCompraVentaOpcion_Actual = mdl_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta.opcion;
                            mdl_ArticuloDiario.Relacion_Actual = mdl_COM_EntradasMercanciaLineas.relacion;
                            mdl_ArticuloDiario.Operacion_Actual = mdl_COM_EntradasMercanciaLineas.operacion;

                            //Anteriores
                            if (mdl_COM_EntradasMercanciaLineas != null)
                            {
                                // Modificacion true tells the update to take the Anterior values
                                // into account, so the previous quantity is undone rather than a
                                // new movement simply being added.
                                mdl_ArticuloDiario.Modificacion = true;
                                mdl_ArticuloDiario.IdArticuloComodin_Anterior = null;
                                mdl_ArticuloDiario.IdArticulo_Anterior = mdl_COM_EntradasMercanciaLineas.idArticulo;
                                mdl_ArticuloDiario.Fecha_Anterior = _dtt_Fecha;
                                mdl_ArticuloDiario.IdDelegacion_Anterior = _lng_idDelegacion;
                                mdl_ArticuloDiario.IdAlmacen_Anterior = mdl_COM_EntradasMercanciaLineas.idAlmacen;
                                mdl_ArticuloDiario.IdUbicacion_Anterior = mdl_COM_EntradasMercanciaLineas.idUbicacion;
                                mdl_ArticuloDiario.TipoCompraVentaOpcion_Anterior = mdl_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta.opcion;
                                // Cantidad_Anterior and Cantidad_SegundaUnidad_Anterior carry the
                                // quantities being cancelled in both units.
                                mdl_ArticuloDiario.Cantidad_Anterior = mdl_COM_EntradasMercanciaLineas.cantidad;
                                mdl_ArticuloDiario.Cantidad_SegundaUnidad_Anterior = mdl_COM_EntradasMercanciaLineas.segundaUnidad_cantidad;
                                mdl_ArticuloDiario.Relacion_Anterior = mdl_COM_EntradasMercanciaLineas.relacion;
                                mdl_ArticuloDiario.Operacion_Anterior = mdl_COM_EntradasMercanciaLineas.operacion;
                            }
                            else
                            {
                                mdl_ArticuloDiario.Modificacion = false;
                                mdl_ArticuloDiario.IdArticuloComodin_Anterior = null;
                                mdl_ArticuloDiario.IdArticulo_Anterior = null;
                                mdl_ArticuloDiario.Fecha_Anterior = null;
                                mdl_ArticuloDiario.IdDelegacion_Anterior = null;
                                mdl_ArticuloDiario.IdAlmacen_Anterior = null;
                                mdl_ArticuloDiario.IdUbicacion_Anterior = null;
                                mdl_ArticuloDiario.TipoCompraVentaOpcion_Anterior = "";
                                mdl_ArticuloDiario.Cantidad_Anterior = null;
                                mdl_ArticuloDiario.Cantidad_SegundaUnidad_Anterior = null;
                                mdl_ArticuloDiario.Relacion_Anterior = null;
                                mdl_ArticuloDiario.Operacion_Anterior = "";
                            }
                            mdl_RetorArticulos = Selsaro_Aplicacion.General.Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_ArticuloDiario);


                            //Movimientos trazabiliad (Artículo)
                            if (mdl_RetorArticulos.TodoCorrecto)
                            {
                                // Each traceability entry of the line gets its own reversal, after
                                // the article-level one has succeeded.
                                if (mdl_COM_EntradasMercanciaLineas.EntradaMercanciaTrazabilidades != null && mdl_COM_EntradasMercanciaLineas.EntradaMercanciaTrazabilidades.Count > 0)
                                {
                                    foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo EntradasMercanciaTrazabilidades in mdl_COM_EntradasMercanciaLineas.EntradaMercanciaTrazabilidades)
                                    {
                                        //Movimiento padre (artículo)
                                        var mdl_ArticuloTrazabilidadDiario = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();

                                        //Data_Aplicacion
                                        mdl_ArticuloTrazabilidadDiario.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                        //Actuales
                                        mdl_ArticuloTrazabilidadDiario.IdArticulo_Actual = mdl_COM_EntradasMercanciaLineas.idArticulo;
                                        // The entry's own idArticulo_Trazabilidad goes on both
                                        // sides, so the update affects only that traceability
                                        // record.
                                        mdl_ArticuloTrazabilidadDiario.IdArticulotrazabilidad_Actual = EntradasMercanciaTrazabilidades.idArticulo_Trazabilidad;

                                        mdl_ArticuloTrazabilidadDiario.Fecha_Actual = _dtt_Fecha;
                                        mdl_ArticuloTrazabilidadDiario.IdDelegacion_Actual = _lng_idDelegacion;
                                        mdl_ArticuloTrazabilidadDiario.IdAlmacen_Actual = mdl_COM_EntradasMercanciaLineas.idAlmacen;
                                        mdl_ArticuloTrazabilidadDiario.IdUbicacion_Actual = mdl_COM_EntradasMercanciaLineas.idUbicacion;
                                        mdl_ArticuloTrazabilidadDiario.Cantidad_Actual = 0;
                                        mdl_ArticuloTrazabilidadDiario.Cantidad_SegundaUnidad_Actual = 0;
                                        mdl_ArticuloTrazabilidadDiario.TipoCompraVentaOpcion_Actual = mdl_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta.opcion;
                                        mdl_ArticuloTrazabilidadDiario.Relacion_Actual = mdl_COM_EntradasMercanciaLineas.relacion;
                                        mdl_ArticuloTrazabilidadDiario.Operacion_Actual = mdl_COM_EntradasMercanciaLineas.operacion;

                                        //Anteriores
                                        mdl_ArticuloTrazabilidadDiario.Modificacion = true;
                                        mdl_ArticuloTrazabilidadDiario.IdArticulo_Anterior = mdl_COM_EntradasMercanciaLineas.idArticulo;
                                        mdl_ArticuloTrazabilidadDiario.IdArticulotrazabilidad_Anterior = EntradasMercanciaTrazabilidades.idArticulo_Trazabilidad;
                                        mdl_ArticuloTrazabilidadDiario.Fecha_Anterior = _dtt_Fecha;
                                        mdl_ArticuloTrazabilidadDiario.IdDelegacion_Anterior = _lng_idDelegacion;
                                        mdl_ArticuloTrazabilidadDiario.IdAlmacen_Anterior = mdl_COM_EntradasMercanciaLineas.idAlmacen;
                                        mdl_ArticuloTrazabilidadDiario.IdUbicacion_Anterior = mdl_COM_EntradasMercanciaLineas.idUbicacion;
                                        mdl_ArticuloTrazabilidadDiario.TipoCompraVentaOpcion_Anterior = mdl_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta.opcion;
                                        // Quantities here come from the traceability entry, not
                                        // from the line. A line of 12 split into entries of 5 and
                                        // 7 gives two calls, reversing 5 and then 7.
                                        mdl_ArticuloTrazabilidadDiario.Cantidad_Anterior = EntradasMercanciaTrazabilidades.cantidad;
                                        mdl_ArticuloTrazabilidadDiario.Cantidad_SegundaUnidad_Anterior = EntradasMercanciaTrazabilidades.segundaUnidad_cantidad;
                                        mdl_ArticuloTrazabilidadDiario.Relacion_Anterior = mdl_COM_EntradasMercanciaLineas.relacion;
                                        mdl_ArticuloTrazabilidadDiario.Operacion_Anterior = mdl_COM_EntradasMercanciaLineas.operacion;

                                        // Each call replaces the shared result, so after the loop
                                        // it holds either the last success or the failure that
                                        // stopped it.
                                        mdl_RetorArticulos = Selsaro_Aplicacion.General.Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(mdl_ArticuloTrazabilidadDiario);
                                        if (!mdl_RetorArticulos.TodoCorrecto)
                                        {
                                            break;
                                        }
                                    }
                                }
                                // The promotional line is handled only if the article and all its
                                // traceability reversals succeeded.
                                if (mdl_RetorArticulos.TodoCorrecto)
                                {
                                    // A line with an attached promotional line has that line's
                                    // movements reversed as well, using its own article,
                                    // warehouse, location and quantities.
                                    if (mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion != null)
                                    {
                                        var mdl_ArticuloDiarioPromocion = new INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();

                                        //Data_Aplicacion
                                        mdl_ArticuloDiarioPromocion.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                        //Actuales
                                        mdl_ArticuloDiarioPromocion.IdArticulo_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idArticulo;
                                        // Date and delegation are again the caller's values, the
                                        // same as for the parent line.
                                        mdl_ArticuloDiarioPromocion.Fecha_Actual = _dtt_Fecha;
                                        mdl_ArticuloDiarioPromocion.IdDelegacion_Actual = _lng_idDelegacion;
                                        mdl_ArticuloDiarioPromocion.IdAlmacen_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idAlmacen;
                                        mdl_ArticuloDiarioPromocion.IdUbicacion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idUbicacion;
                                        // As for the parent, the promotional quantity goes from
                                        // its stored value to zero.
                                        mdl_ArticuloDiarioPromocion.Cantidad_Actual = 0;
                                        mdl_ArticuloDiarioPromocion.Cantidad_SegundaUnidad_Actual = 0;
                                        mdl_ArticuloDiarioPromocion.TipoCompraVentaOpcion_Actual = mdl_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta.opcion;
                                        mdl_ArticuloDiarioPromocion.Relacion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.relacion;
                                        mdl_ArticuloDiarioPromocion.Operacion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.operacion;

                                        //Anteriores
                                        mdl_ArticuloDiarioPromocion.Modificacion = true;
                                        // The wildcard article field is cleared on the Anterior
                                        // side here as well, as for the parent line's article
                                        // movement.
                                        mdl_ArticuloDiarioPromocion.IdArticuloComodin_Anterior = null;
                                        mdl_ArticuloDiarioPromocion.IdArticulo_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idArticulo;
                                        mdl_ArticuloDiarioPromocion.Fecha_Anterior = _dtt_Fecha;
                                        mdl_ArticuloDiarioPromocion.IdDelegacion_Anterior = _lng_idDelegacion;
                                        mdl_ArticuloDiarioPromocion.IdAlmacen_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idAlmacen;
                                        mdl_ArticuloDiarioPromocion.IdUbicacion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idUbicacion;
                                        mdl_ArticuloDiarioPromocion.TipoCompraVentaOpcion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                                        mdl_ArticuloDiarioPromocion.Cantidad_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.cantidad;
                                        mdl_ArticuloDiarioPromocion.Cantidad_SegundaUnidad_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.segundaUnidad_cantidad;
                                        mdl_ArticuloDiarioPromocion.Relacion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.relacion;
                                        mdl_ArticuloDiarioPromocion.Operacion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.operacion;
                                        // The promotional article reversal replaces the shared
                                        // result before its traceability entries are processed.
                                        mdl_RetorArticulos = Selsaro_Aplicacion.General.Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(mdl_ArticuloDiarioPromocion);


                                        //Movimientos trazabiliad (Promoción)
                                        if (mdl_RetorArticulos.TodoCorrecto)
                                        {
                                            // The promotional line's traceability entries are
                                            // reversed one by one, only after its article movement
                                            // succeeded.
                                            if (mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.EntradaMercanciaTrazabilidades != null && mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.EntradaMercanciaTrazabilidades.Count > 0)
                                            {
                                                foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_base in mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.EntradaMercanciaTrazabilidades)
                                                {
                                                    //Movimiento padre (artículo)
                                                    var mdl_ArticuloTrazabilidadDiario = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();

                                                    //Data_Aplicacion
                                                    mdl_ArticuloTrazabilidadDiario.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                                                    //Actuales
                                                    mdl_ArticuloTrazabilidadDiario.IdArticulo_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idArticulo;
                                                    // Ties the movement to this promotional traceability
                                                    // record on both sides.
                                                    mdl_ArticuloTrazabilidadDiario.IdArticulotrazabilidad_Actual = mdl_base.idArticulo_Trazabilidad;

                                                    mdl_ArticuloTrazabilidadDiario.Fecha_Actual = _dtt_Fecha;
                                                    mdl_ArticuloTrazabilidadDiario.IdDelegacion_Actual = _lng_idDelegacion;
                                                    mdl_ArticuloTrazabilidadDiario.IdAlmacen_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idAlmacen;
                                                    mdl_ArticuloTrazabilidadDiario.IdUbicacion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idUbicacion;
                                                    mdl_ArticuloTrazabilidadDiario.Cantidad_Actual = 0;
                                                    mdl_ArticuloTrazabilidadDiario.Cantidad_SegundaUnidad_Actual = 0;
                                                    mdl_ArticuloTrazabilidadDiario.TipoCompraVentaOpcion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                                                    mdl_ArticuloTrazabilidadDiario.Relacion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.relacion;
                                                    mdl_ArticuloTrazabilidadDiario.Operacion_Actual = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.operacion;

                                                    //Anteriores
                                                    mdl_ArticuloTrazabilidadDiario.Modificacion = true;
                                                    mdl_ArticuloTrazabilidadDiario.IdArticulo_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idArticulo;
                                                    mdl_ArticuloTrazabilidadDiario.IdArticulotrazabilidad_Anterior = mdl_base.idArticulo_Trazabilidad;

                                                    mdl_ArticuloTrazabilidadDiario.Fecha_Anterior = _dtt_Fecha;
                                                    mdl_ArticuloTrazabilidadDiario.IdDelegacion_Anterior = _lng_idDelegacion;
                                                    mdl_ArticuloTrazabilidadDiario.IdAlmacen_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idAlmacen;
                                                    mdl_ArticuloTrazabilidadDiario.IdUbicacion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.idUbicacion;
                                                    mdl_ArticuloTrazabilidadDiario.TipoCompraVentaOpcion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                                                    // Quantities are taken from the promotional
                                                    // traceability entry itself.
                                                    mdl_ArticuloTrazabilidadDiario.Cantidad_Anterior = mdl_base.cantidad;
                                                    mdl_ArticuloTrazabilidadDiario.Cantidad_SegundaUnidad_Anterior = mdl_base.segundaUnidad_cantidad;
                                                    mdl_ArticuloTrazabilidadDiario.Relacion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.relacion;
                                                    mdl_ArticuloTrazabilidadDiario.Operacion_Anterior = mdl_COM_EntradasMercanciaLineas.Linea_EnPromocion.operacion;

                                                    // Same update as for the parent's entries; the
                                                    // result decides whether the line is deleted.
                                                    mdl_RetorArticulos = Selsaro_Aplicacion.General.Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(mdl_ArticuloTrazabilidadDiario);
                                                    if (!mdl_RetorArticulos.TodoCorrecto)
                                                    {
                                                        // A failure here leaves the result false, which
                                                        // causes the outer loop to stop below.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The line is deleted only when every reversal for it succeeded. Lines
                            // handled earlier in the loop have already been deleted, and this
                            // method does not restore them when a later line fails.
                            if (mdl_RetorArticulos.TodoCorrecto)
                            {
                                // Borrar(long) opens its own context and also removes the
                                // promotional children, so the promotional line is not deleted
                                // separately here.
                                mdl_RetorArticulos = this.Borrar(id_Linea);

                                if (!mdl_RetorArticulos.TodoCorrecto)
                                {
                                    // Stops at the first line that cannot be deleted and returns
                                    // that result.
                                    break;
                                }
                            }
                            else
                            {
                                // A failed reversal also stops the loop, and the line concerned is
                                // left in place.
                                break;
                            }
                        }
                    }
                }
            }

            catch (System.Exception ex)
            {
                // Every exception, including one from the movement updates or from Borrar, is
                // wrapped in Control_Errores tagged with this method's location string.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Quitar_Por_IdEntreadaMercanaciasCabecera", true);

            }

            finally
            {
                // Runs on success, on failure and on early loop exit, so the context's connection
                // is closed on every path.
                m_Selsaro_Context.Database.Connection.Close();
                m_Selsaro_Context.Dispose();
            }

            return mdl_RetorArticulos;

        }


        /// <summary>
        /// Deletes one line by id and the promotional lines that name it as
        /// idEntradaMercanciaLinea_Padre. A physical DELETE is tried first and is replaced by
        /// setting fechaBorrado when SQL Server reports error 547. Both paths recalculate the
        /// originating purchase order line and write a BORRAR trace. The returned model carries
        /// TipoAccion BORRAR and Id = _lng_id.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities m_Selsaro_Context = null;
            INTERNO_ValorDevuelto_Modelo em = new INTERNO_ValorDevuelto_Modelo();
            em.TodoCorrecto = true;
            // Marks the result as a delete so callers can tell which action produced it.
            em.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR;
            // Set only by the catch for error 547; it selects the soft-delete branch below.
            Boolean bln_TratarBorradoPorAuxiliares = false;


            try
            {
                m_Selsaro_Context = new Selsaro_Entities();
                m_Selsaro_Context.Configuration.LazyLoadingEnabled = false;

                // Loaded before any delete, because the purchase order link and the trace both
                // need the row as it was. If no row is found, nothing is changed and success is
                // returned with Id set.
                BrireRio.COM_EntradasMercanciaLineas core_COM_EntradasMercanciaLineas = this.Obtener_Modelo_Por_Id(_lng_id);
                if (core_COM_EntradasMercanciaLineas != null)
                {
                    List<long> lst_IdsPedidoCompraLinea = null;
                    // The list stays null for a line that did not come from a purchase order, and
                    // that null is what Recalcular_Situacion_PedidosCompra receives.
                    if (core_COM_EntradasMercanciaLineas.idPedidoCompraLinea.HasValue) //Si tiene seteado el valor es porque en su día venia de un pedido de compra.
                    {
                        lst_IdsPedidoCompraLinea = new List<long>();
                        lst_IdsPedidoCompraLinea.Add(core_COM_EntradasMercanciaLineas.idPedidoCompraLinea.Value);
                    }

                    try
                    {
                        // Promotional children point to their parent through
                        // idEntradaMercanciaLinea_Padre, so they go in the same statement as the
                        // parent; otherwise their reference would block the parent delete.
                        // If another table still refers to this line, this statement fails with a
                        // constraint error that the catch below turns into a soft delete, and the
                        // children stay with their parent.
                        string sqlBorrar = " DELETE FROM  COM_EntradasMercanciaLineas WHERE id=@id OR (idEntradaMercanciaLinea_Padre is not null and idEntradaMercanciaLinea_Padre = @id)";
                        // The single @id parameter serves both conditions of the statement.
                        Object[] parametros = { new SqlParameter("@id", _lng_id) };
                        // Errors from this statement reach the inner catch, where error 547 is
                        // singled out.
                        m_Selsaro_Context.Database.ExecuteSqlCommand(sqlBorrar, parametros);

                        //Situacion pedido de compra si es mecesario
                        em = CalraVo.General.Funciones_Compras.Recalcular_Situacion_PedidosCompra(lst_IdsPedidoCompraLinea, null, null);
                        // Returning here skips the trace; the finally block still closes the
                        // context.
                        if (!em.TodoCorrecto)
                        {
                            return em;
                        }

                        //Grabamos la traza de borrado
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_EntradasMercanciaLineas), null, core_COM_EntradasMercanciaLineas, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, m_Selsaro_Context);
                    }
                    catch (Exception e)
                    {
                        // GetBaseException unwraps to the innermost exception, so a SqlException
                        // wrapped by Entity Framework is still recognised.
                        System.Data.SqlClient.SqlException sqlex = e.GetBaseException() as System.Data.SqlClient.SqlException;
                        if (sqlex != null)
                        {
                            if (sqlex.Errors.Count > 0)
                            {
                                // Only the first error in the collection decides the outcome.
                                switch (sqlex.Errors[0].Number)
                                {
                                    // SQL Server error 547 is a constraint conflict: the row is
                                    // still referenced, so it is kept and soft-deleted instead.
                                    case 547: //Alguna restricción (FK) ha fallado, no borramos.
                                        bln_TratarBorradoPorAuxiliares = true;
                                        break;

                                    default:
                                        // Any other SQL error is rethrown and then wrapped by the
                                        // outer catch.
                                        throw;
                                }
                            }
                        }

                        else
                        { throw; }

                    }

                    // Reached only after a constraint failure; when the DELETE succeeded,
                    // recalculation and trace have already run inside the try.
                    if (bln_TratarBorradoPorAuxiliares)
                    {
                        // Rebuilds the same single-item list from the line's purchase order link
                        // for the soft-delete path.
                        if (core_COM_EntradasMercanciaLineas.idPedidoCompraLinea.HasValue) //Si tiene seteado el valor es porque en su día venia de un pedido de compra.
                        {
                            lst_IdsPedidoCompraLinea = new List<long>();
                            lst_IdsPedidoCompraLinea.Add(core_COM_EntradasMercanciaLineas.idPedidoCompraLinea.Value);
                        }

                        //Como no se ha podido borrar "BORRAMOS" con baja lógica.
                        //Campos para "borrado" BAJA
                        string sqlBorrar = " UPDATE COM_EntradasMercanciaLineas SET fechaBorrado=@fechaBorrado  WHERE id=@id OR (idEntradaMercanciaLinea_Padre is not null and idEntradaMercanciaLinea_Padre = @id)";
                        // DateTime.Now stamps fechaBorrado with local time. Any non-null value is
                        // enough for Quitar_Por_IdEntreadaMercanaciasCabecera to exclude the line
                        // afterwards.
                        Object[] parametros = {new SqlParameter("@fechaBorrado", DateTime.Now),
                                                new SqlParameter("@id", _lng_id)};
                        // Promotional children are soft-deleted together with their parent, using
                        // the same WHERE clause as the DELETE.
                        m_Selsaro_Context.Database.ExecuteSqlCommand(sqlBorrar, parametros);


                        //Situacion pedido de compra si es mecesario
                        em = CalraVo.General.Funciones_Compras.Recalcular_Situacion_PedidosCompra(lst_IdsPedidoCompraLinea, null, null);
                        if (!em.TodoCorrecto)
                        {
                            return em;
                        }

                        //Grabamos la traza de borrado
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_EntradasMercanciaLineas), null, core_COM_EntradasMercanciaLineas, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR, m_Selsaro_Context);
                    }
                }
                // Set whether the row was hard-deleted, soft-deleted or not found.
                em.Id = _lng_id ;
            }
            catch (Control_Errores)
            {
                // Control_Errores raised further down is passed on as is, so it is not wrapped a
                // second time.
                throw;
            }
            catch (System.Exception ex)
            {
                // Any other exception is wrapped with this method's location string.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Borrar", true);
            }

            finally
            {
                // Closes and disposes the context on every exit, including the early returns
                // above.
                m_Selsaro_Context.Database.Connection.Close();
                m_Selsaro_Context.Dispose();
            }

            return em;
        }


        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }


        /// <summary>
        /// Hard-deletes a batch of lines whose ids arrive as a List&lt;long&gt; boxed in _mdl_obj.
        /// Any other type makes the cast throw, and that exception is wrapped in Control_Errores. A
        /// null or empty list changes nothing and returns success.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {


            Selsaro_Entities m_Selsaro_Context = null;
            INTERNO_ValorDevuelto_Modelo em = new INTERNO_ValorDevuelto_Modelo();
            em.TodoCorrecto = true;


            try
            {
                m_Selsaro_Context = new Selsaro_Entities();
                m_Selsaro_Context.Configuration.LazyLoadingEnabled = false;

                // A null object casts to a null list, which the next check treats as nothing to
                // delete.
                List<long> lst_ParaBorrar = (List<long>)_mdl_obj;

                if (lst_ParaBorrar != null && lst_ParaBorrar.Count > 0)
                {
                    // The formatted id text is placed inside IN ( ... ) in both DELETE statements
                    // below.
                    String strIds = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_ParaBorrar);

                    // Read before deleting, while the lines and their purchase order links still
                    // exist.
                    List<long> lst_Ids_Pedidos = Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaLinea(lst_ParaBorrar);

                    //Borrado
                    string sqlBorrar_1 = " DELETE FROM COM_EntradasMercanciaLineas WHERE idEntradaMercanciaLinea_Padre is not null and idEntradaMercanciaLinea_Padre in (" + strIds + ")";
                    // Children go first, so their idEntradaMercanciaLinea_Padre references no
                    // longer stand in the way of deleting the parents.
                    m_Selsaro_Context.Database.ExecuteSqlCommand(sqlBorrar_1);

                    
                    string sqlBorrar = " DELETE FROM COM_EntradasMercanciaLineas WHERE id in (" + strIds + ")";
                    // There is no soft-delete fallback here: a constraint error is wrapped and
                    // thrown, and the children removed by the previous statement stay deleted.
                    m_Selsaro_Context.Database.ExecuteSqlCommand(sqlBorrar);


                    //Situacion pedido de compra si es mecesario
                    em = CalraVo.General.Funciones_Compras.Recalcular_Situacion_PedidosCompra(lst_Ids_Pedidos, null, null);
                }
            }
            catch (System.Exception ex)
            {
                // Wrapped with the same location string as Borrar(long).
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Borrar", true);
            }

            finally
            {
                // Closes and disposes the context whether the deletes succeeded or threw.
                m_Selsaro_Context.Database.Connection.Close();
                m_Selsaro_Context.Dispose();
            }

            // Returns the purchase order recalculation result, or the initial success when the
            // list was empty; no trace is written on this path.
            return em;
        }


        #region Listado

        /// <summary>
        /// Working state of the Listado region: the result list plus lists of packagings, packaging
        /// ids, articles and purchase/sale types.
        /// </summary>
        private List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_Listado = null;
        private List<Int64> g_lst_Embalajes_Listado = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_Listado = null;
        private List<GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_Listado = null;
        /// <summary>
        /// Static, so its value is set before any instance exists; each instance's flag array below
        /// is sized from it at construction.
        /// </summary>
        private static Int32 g_int_TotalHilos_Listado = 3;
        /// <summary>
        /// One Boolean per counted slot, all false at creation; because the length is fixed when
        /// the instance is built, changing the static count does not resize existing instances'
        /// arrays.
        /// </summary>
        private Boolean[] g_bol_Hilos_Terminados_Listado = new Boolean[g_int_TotalHilos_Listado];

        #endregion


        #region ListadoSecundario

        /// <summary>
        /// Same set of holders as the Listado region, kept separate so the two listings do not
        /// share state.
        /// </summary>
        private List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_ListadoSecundario = null;
        private List<Int64> g_lst_Embalajes_ListadoSecundario = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_ListadoSecundario = null;
        private List<GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_ListadoSecundario = null;
        /// <summary>
        /// Sizes the ListadoSecundario flag array to three entries for each new instance.
        /// </summary>
        private static Int32 g_int_TotalHilos_ListadoSecundario = 3;
        private Boolean[] g_bol_Hilos_Terminados_ListadoSecundario = new Boolean[g_int_TotalHilos_ListadoSecundario];

        #endregion


        #region ObtenerModelo

        /// <summary>
        /// A single listing model held for the ObtenerModelo region.
        /// </summary>
        private INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3 = null;
        /// <summary>
        /// Typed dynamic, so member access on it is resolved at run time and type errors show up
        /// only then.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The ObtenerModelo flag array gets fourteen entries per instance.
        /// </summary>
        private static Int32 g_int_TotalHilos_Obtener = 14;
        private Boolean[] g_bol_Hilos_Terminados_Obtener = new Boolean[g_int_TotalHilos_Obtener];

        #endregion

        #region ObtenerModeloArticuloEnPromocion

        /// <summary>
        /// Dynamic holder for the promotional article model.
        /// </summary>
        private dynamic g_dnm_Modelo_ArticuloEnPromocion = null;
        /// <summary>
        /// Eleven flags per instance for the promotional article region.
        /// </summary>
        private static Int32 g_int_TotalHilos_Obtener_ArticuloEnPromocion = 11;
        private Boolean[] g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion = new Boolean[g_int_TotalHilos_Obtener_ArticuloEnPromocion];

        #endregion


        #region ParaInterno

        /// <summary>
        /// Holders for the ParaInterno listing, separate from the other listing regions.
        /// </summary>
        private List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_InternoModeloListado = null;
        private List<Int64> g_lst_Embalajes_InternoModeloListado = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_InternoModeloListado = null;
        private List<GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_InternoModeloListado = null;
        /// <summary>
        /// Three flags per instance for the ParaInterno listing.
        /// </summary>
        private static Int32 g_int_TotalHilos_InternoModeloListado = 3;
        private Boolean[] g_bol_Hilos_Terminados_InternoModeloListado = new Boolean[g_int_TotalHilos_InternoModeloListado];

        #endregion


        #region ParaInternoObtenerModelo

        /// <summary>
        /// Single model holder for the ParaInternoObtenerModelo region.
        /// </summary>
        private INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo g_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModelo = null;
        /// <summary>
        /// Four flags per instance for that region.
        /// </summary>
        private static Int32 g_int_TotalHilos_InternoModelo = 4;
        private Boolean[] g_bol_Hilos_Terminados_InternoModelo = new Boolean[g_int_TotalHilos_InternoModelo];

        #endregion


        #region ObtenerPorIds

        /// <summary>
        /// Results held as plain objects, alongside the typed AUXILIAR list on the next line.
        /// </summary>
        private List<object> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Porids = null;
        private List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUXILIAR = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_Porids = null;
        private List<Int64> g_lst_Embalajes_Porids = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_Porids = null;
        private List<GEN_TiposCompraVenta> g_lst_GEN_TiposCompraVenta_Porids = null;
        /// <summary>
        /// Three flags per instance for the ObtenerPorIds region.
        /// </summary>
        private static Int32 g_int_TotalHilos_Porids = 3;
        private Boolean[] g_bol_Hilos_Terminados_Porids = new Boolean[g_int_TotalHilos_Porids];

        #endregion
        
        #region ObtenerPara_Borrar

        /// <summary>
        /// Model holder for the ObtenerPara_Borrar region.
        /// </summary>
        private INTERNO_COM_EntradasMercanciaLineas_Modelo g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo_PARABORRAR = null;
        /// <summary>
        /// Three flags per instance for that region.
        /// </summary>
        private static Int32 g_int_TotalHilos_Obtener_PARABORRAR = 3;
        private Boolean[] g_bol_Hilos_Terminados_Obtener_PARABORRAR = new Boolean[g_int_TotalHilos_Obtener_PARABORRAR];

        /// <summary>
        /// Entity-typed holder for a single COM_EntradasMercanciaLineas row.
        /// </summary>
        private BrireRio.COM_EntradasMercanciaLineas g_mdl_COM_EntradasMercanciaLineas = null;

        #endregion
    }
}
