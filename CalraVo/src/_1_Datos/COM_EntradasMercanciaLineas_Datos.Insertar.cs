/*
 * Inserts one goods-receipt line and everything that hangs off it. A raw SQL INSERT writes the
 * line row and reads back its new identity. That identity is then stamped as the foreign key on
 * the line's tariff/promotion rows, its traceability rows and its child lines before each is
 * inserted. The article movement journal is also updated with the line's quantity, warehouse and
 * date. Child lines are handled by calling this same method again, so a tree of lines is stored
 * depth-first. Every child row needs the parent's returned id, so the parent must be inserted
 * first. Any failure is rethrown wrapped in Control_Errores, and the database context is disposed
 * in the finally block.
 */
using System;
using System.Linq;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        #region Insertar
        /// <summary>
        /// Takes the header only to read its id, fecha and idDelegacion; the header row must
        /// already exist with its id set, because child lines copy that id. Returns the new line's
        /// id in datoDevuelto.Id. On failure it throws rather than returning a result marked as
        /// failed.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(BrireRio.COM_EntradasMercanciaCabecera _mdl_COM_EntradasMercanciaCabecera, BrireRio.COM_EntradasMercanciaLineas _mdl_COM_EntradasMercanciaLineas)
        {
            // Declared outside the try so the finally block can close and dispose the same context
            // that ran the query.
            BrireRio.Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo datoDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Set once here and never changed in this method. Callers learn of errors only through
            // the thrown exception.
            datoDevuelto.TodoCorrecto = true;
            try
            {
                // Each call, including every recursive call for a child line, opens its own
                // context and connection.
                db = new BrireRio.Selsaro_Entities();
                // OUTPUT INSERTED.id makes the INSERT also return the generated key as a one-row
                // result set, so no second query is needed to fetch it. The column list and the
                // VALUES parameter list are in the same order; adding a column means editing both
                // and adding a matching SqlParameter below.
                string sqlQuery = @" INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera,idTipoCompraVenta,idEntradaMercanciaLinea_PromocionesTarifasAsociadas,idPedidoCompraLinea,idProveedorCodigoArticuloProveedor,idArticulo,numeroLinea,idAlmacen,idUbicacion,cantidad,idEmbalaje,relacion,operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion,segundaUnidad_idEmbalaje,segundaUnidad_cantidad,idNomenclaturaPrecio,precio,numeroRedondeo,descuentoGeneral,importe,idImpuestoTipo,idEntradaMercanciaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado ) 
    OUTPUT INSERTED.id VALUES  ( @idEntradaMercanciaCabecera,@idTipoCompraVenta,@idEntradaMercanciaLinea_PromocionesTarifasAsociadas,@idPedidoCompraLinea,@idProveedorCodigoArticuloProveedor,@idArticulo,@numeroLinea,@idAlmacen,@idUbicacion,@cantidad,@idEmbalaje,@relacion,@operacion,@segundaUnidad_Precio_Cantidad_SegundaUnidad,@segundaUnidad_relacion,@segundaUnidad_idEmbalaje,@segundaUnidad_cantidad,@idNomenclaturaPrecio,@precio,@numeroRedondeo,@descuentoGeneral,@importe,@idImpuestoTipo,@idEntradaMercanciaLinea_Padre,@embalajePrincipalDelArticulo_idEmbalaje,@embalajePrincipalDelArticulo_relacion,@embalajePrincipalDelArticulo_operacion,@embalajePrincipalDelArticulo_precio,@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,@embalajePrincipalDelArticulo_segundaUnidad_relacion,@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,@fechaBorrado ) ";
                // Nullable model properties are turned into DBNull.Value when they have no value,
                // so the column receives SQL NULL. Non-nullable properties are passed straight
                // through. The string fields operacion and embalajePrincipalDelArticulo_operacion
                // are passed without .Value because they are reference types. The parameter array
                // must contain one entry for each @name used in the query.
                var sqlParametros = new[]
                {
                    new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaCabecera",_mdl_COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera),
                    new System.Data.SqlClient.SqlParameter("@idTipoCompraVenta",_mdl_COM_EntradasMercanciaLineas.idTipoCompraVenta),
                    _mdl_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas == null ? new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_PromocionesTarifasAsociadas",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_PromocionesTarifasAsociadas",  _mdl_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.idPedidoCompraLinea == null ? new System.Data.SqlClient.SqlParameter("@idPedidoCompraLinea",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@idPedidoCompraLinea",  _mdl_COM_EntradasMercanciaLineas.idPedidoCompraLinea.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor == null ? new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor",  _mdl_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor.Value) ,
                    new System.Data.SqlClient.SqlParameter("@idArticulo",_mdl_COM_EntradasMercanciaLineas.idArticulo),
                    new System.Data.SqlClient.SqlParameter("@numeroLinea",_mdl_COM_EntradasMercanciaLineas.numeroLinea),
                    new System.Data.SqlClient.SqlParameter("@idAlmacen",_mdl_COM_EntradasMercanciaLineas.idAlmacen),
                    _mdl_COM_EntradasMercanciaLineas.idUbicacion == null ? new System.Data.SqlClient.SqlParameter("@idUbicacion",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@idUbicacion",  _mdl_COM_EntradasMercanciaLineas.idUbicacion.Value) ,
                    new System.Data.SqlClient.SqlParameter("@cantidad",_mdl_COM_EntradasMercanciaLineas.cantidad),
                    new System.Data.SqlClient.SqlParameter("@idEmbalaje",_mdl_COM_EntradasMercanciaLineas.idEmbalaje),
                    new System.Data.SqlClient.SqlParameter("@relacion",_mdl_COM_EntradasMercanciaLineas.relacion),
                    _mdl_COM_EntradasMercanciaLineas.operacion == null ? new System.Data.SqlClient.SqlParameter("@operacion",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@operacion",  _mdl_COM_EntradasMercanciaLineas.operacion) ,
                    _mdl_COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",_mdl_COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",System.DBNull.Value),
                    _mdl_COM_EntradasMercanciaLineas.segundaUnidad_relacion == null ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_relacion",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@segundaUnidad_relacion",  _mdl_COM_EntradasMercanciaLineas.segundaUnidad_relacion.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje == null ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_idEmbalaje",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@segundaUnidad_idEmbalaje",  _mdl_COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.segundaUnidad_cantidad == null ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_cantidad",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@segundaUnidad_cantidad",  _mdl_COM_EntradasMercanciaLineas.segundaUnidad_cantidad.Value) ,
                    new System.Data.SqlClient.SqlParameter("@idNomenclaturaPrecio",_mdl_COM_EntradasMercanciaLineas.idNomenclaturaPrecio),
                    new System.Data.SqlClient.SqlParameter("@precio",_mdl_COM_EntradasMercanciaLineas.precio),
                    _mdl_COM_EntradasMercanciaLineas.numeroRedondeo != null ? new System.Data.SqlClient.SqlParameter("@numeroRedondeo",_mdl_COM_EntradasMercanciaLineas.numeroRedondeo.Value) : new System.Data.SqlClient.SqlParameter("@numeroRedondeo",System.DBNull.Value),
                    _mdl_COM_EntradasMercanciaLineas.descuentoGeneral == null ? new System.Data.SqlClient.SqlParameter("@descuentoGeneral",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@descuentoGeneral",  _mdl_COM_EntradasMercanciaLineas.descuentoGeneral.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.importe == null ? new System.Data.SqlClient.SqlParameter("@importe",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@importe",  _mdl_COM_EntradasMercanciaLineas.importe.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.idImpuestoTipo == null ? new System.Data.SqlClient.SqlParameter("@idImpuestoTipo",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@idImpuestoTipo",  _mdl_COM_EntradasMercanciaLineas.idImpuestoTipo.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre == null ? new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre",  _mdl_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre.Value) ,
                    new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje",_mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje),
                    new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_relacion",_mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_relacion),
                    _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion == null ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_operacion",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_operacion",  _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion) ,
                    new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_precio",_mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_precio),
                    _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",_mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",System.DBNull.Value),
                    _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion == null ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",  _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje == null ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",  _mdl_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) ,
                    _mdl_COM_EntradasMercanciaLineas.fechaBorrado == null ? new System.Data.SqlClient.SqlParameter("@fechaBorrado",System.DBNull.Value) :   new System.Data.SqlClient.SqlParameter("@fechaBorrado",  _mdl_COM_EntradasMercanciaLineas.fechaBorrado.Value) 
                };
                // The INSERT with OUTPUT produces exactly one row for one inserted line, so
                // Single() yields that id as a long. An error in the insert surfaces here and is
                // wrapped by the catch.
                datoDevuelto.Id = db.Database.SqlQuery<long>(sqlQuery, sqlParametros).Single();
                //
                //======================================================
                //========             ACTUALIZAR DIARIO                ==
                //======================================================
                //
                //
                BrireRio.GEN_TiposCompraVenta _mdl_GEN_TiposCompraVenta = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(_mdl_COM_EntradasMercanciaLineas.idTipoCompraVenta);
                // Builds the request for Funciones_ArticuloMovimientosDiario describing this entry
                // as a new movement. The "_Actual" values come from the line and header just
                // stored; the "_Anterior" values are cleared because nothing existed before.
                Selsaro_Aplicacion.Modelos_Generales.INTERNO_ArticuloDiarioActualizar_Documentos_Modelo m_dato = new Selsaro_Aplicacion.Modelos_Generales.INTERNO_ArticuloDiarioActualizar_Documentos_Modelo();
                // Tags the journal movement with the goods-receipt document type code.
                m_dato.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;
                m_dato.IdArticulo_Actual = _mdl_COM_EntradasMercanciaLineas.idArticulo;
                // Date and delegation come from the header, not the line, so all lines of one
                // receipt share them in the journal.
                m_dato.Fecha_Actual = _mdl_COM_EntradasMercanciaCabecera.fecha;
                m_dato.IdDelegacion_Actual = _mdl_COM_EntradasMercanciaCabecera.idDelegacion;
                m_dato.IdAlmacen_Actual = _mdl_COM_EntradasMercanciaLineas.idAlmacen;
                // idUbicacion is nullable and is passed through unchanged, so a line with no
                // location records a null location.
                m_dato.IdUbicacion_Actual = _mdl_COM_EntradasMercanciaLineas.idUbicacion;
                m_dato.Cantidad_Actual = _mdl_COM_EntradasMercanciaLineas.cantidad;
                // A missing second-unit quantity is recorded as zero; for example, a line with
                // segundaUnidad_cantidad = null sends 0.0 to the journal.
                m_dato.Cantidad_SegundaUnidad_Actual = _mdl_COM_EntradasMercanciaLineas.segundaUnidad_cantidad ?? 0.0m;
                // Uses the purchase/sale type's opcion when the lookup by idTipoCompraVenta finds
                // one. Otherwise it falls back to the code of G_MDL_TIPOCOMPRAVENTA_OPCION_9.
                m_dato.TipoCompraVentaOpcion_Actual = _mdl_GEN_TiposCompraVenta != null ? _mdl_GEN_TiposCompraVenta.opcion : Variables.G_MDL_TIPOCOMPRAVENTA_OPCION_9.Codigo;
                // Relation and operation travel with the quantity so the journal routine can apply
                // the packaging conversion itself.
                m_dato.Relacion_Actual = _mdl_COM_EntradasMercanciaLineas.relacion;
                m_dato.Operacion_Actual = _mdl_COM_EntradasMercanciaLineas.operacion;
                //
                m_dato.Modificacion = false;
                // With Modificacion false, every previous-state field is blanked: nullable ones to
                // null, and the two string options to empty text.
                m_dato.IdArticuloComodin_Anterior = null;
                m_dato.IdArticulo_Anterior = null;
                m_dato.Fecha_Anterior = null;
                m_dato.IdDelegacion_Anterior = null;
                m_dato.IdAlmacen_Anterior = null;
                m_dato.IdUbicacion_Anterior = null;
                // This uses an empty string rather than null, matching Operacion_Anterior below.
                m_dato.TipoCompraVentaOpcion_Anterior = "";
                m_dato.Cantidad_Anterior = null;
                m_dato.Cantidad_SegundaUnidad_Anterior = null;
                m_dato.Relacion_Anterior = null;
                m_dato.Operacion_Anterior = "";
                // Runs after the line row exists but before its child rows are written. An
                // exception here leaves the child rows uninserted and propagates through the
                // catch.
                Funciones_ArticuloMovimientosDiario.Actualizar_ArticuloMovimientoDiario(m_dato);
                //
                //======================================================
                //========               LINEAS - TARIFAS              ==
                //======================================================
                //
                if (_mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_TarifasPromociones != null && _mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_TarifasPromociones.Count > 0)
                {
                    // One data-access instance is reused for every tariff/promotion row of this
                    // line.
                    COM_EntradasMercanciaLineas_TarifasPromociones_Datos datosLineas = new COM_EntradasMercanciaLineas_TarifasPromociones_Datos();
                    // This block is skipped when the collection is null or empty.
                    foreach (BrireRio.COM_EntradasMercanciaLineas_TarifasPromociones item in _mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_TarifasPromociones)
                    {
                        // The foreign key is overwritten with the id just returned by the INSERT,
                        // so any value the caller set on the item is replaced.
                        item.idEntradaMercanciaLinea = datoDevuelto.Id;
                        // The item is inserted on its own, without the header or line models.
                        datosLineas.Insertar(item);
                    }
                }
                //
                //======================================================
                //========            LINEAS - TRAZABILIDAD            ==
                //======================================================
                //
                if (_mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_Trazabilidad != null && _mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_Trazabilidad.Count > 0)
                {
                    // Created only when there are traceability rows, and shared across them.
                    COM_EntradasMercanciaLineas_Trazabilidad_Datos datosTrazabilidad = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                    // This loop runs after the tariff/promotion rows, and only for a non-null,
                    // non-empty collection.
                    foreach (BrireRio.COM_EntradasMercanciaLineas_Trazabilidad item in _mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_Trazabilidad)
                    {
                        // Links each traceability row to the newly inserted line before it is
                        // stored.
                        item.idEntradaMercanciaLinea = datoDevuelto.Id;
                        // Passes the header and the line along with the item, so that insert also
                        // has the parent models alongside the row itself.
                        datosTrazabilidad.Insertar(_mdl_COM_EntradasMercanciaCabecera, _mdl_COM_EntradasMercanciaLineas, item);
                    }
                }
                //
                //======================================================
                //========                   LINEAS HIJOS              ==
                //======================================================
                //
                if (_mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas1 != null && _mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas1.Count > 0)
                {
                    // COM_EntradasMercanciaLineas1 holds the child lines of this line. Each child
                    // is processed in full, including its own journal update, tariffs,
                    // traceability and grandchildren, before the next child starts.
                    foreach (BrireRio.COM_EntradasMercanciaLineas item in _mdl_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas1)
                    {
                        // Forces the child onto the same header as its parent, whatever header id
                        // it carried before.
                        item.idEntradaMercanciaCabecera = _mdl_COM_EntradasMercanciaCabecera.id;
                        // Points the child at the row just inserted. For example, if this line
                        // came back with id 500, each child is stored with
                        // idEntradaMercanciaLinea_Padre = 500.
                        item.idEntradaMercanciaLinea_Padre = datoDevuelto.Id;
                        // A recursive call with its own context and result. Its returned id is
                        // discarded here, and its exceptions propagate up through this method's
                        // catch.
                        this.Insertar(_mdl_COM_EntradasMercanciaCabecera, item);
                    }
                }
            }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Insertar", true); }
            finally { db.Database.Connection.Close(); db.Dispose(); }
            //
            return datoDevuelto;
        }
        #endregion
    }
}
