/*
 * Writes purchase order lines (COM_PedidosComprasLineas) to SQL Server through a Selsaro_Entities
 * context, using raw SQL instead of change tracking. The single-row Insertar gets the new id from
 * OUTPUT INSERTED.id, then stamps it onto the line's TarifasPromociones rows and child lines,
 * inserting child lines recursively so nested levels get their parent ids in turn, and finally
 * writes an audit record. Two update methods rewrite line numbers and the supplier article code
 * link by id, and the list Insertar adds bare rows with no children or audit. Borrar runs inside a
 * TransactionScope: it tries a hard delete of a line and its direct children, and on a SQL Server
 * constraint conflict stamps fechaBorrado instead. Each method opens its own context and closes
 * and disposes it in finally.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Clase: COM_PedidosComprasLineas_Datos
    /// </summary>
    public partial class COM_PedidosComprasLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {

        //************************************************************************************************************************************************
        //                                                                                                                                                *
        //                                                                                                                                                *
        //                                                            INSERTAR                                                                            *
        //                                                                                                                                                *
        //                                                                                                                                                *
        //************************************************************************************************************************************************
        #region Insertar

        /// <summary>
        /// Insertar
        /// </summary>
        /// <param name="_mdl_COM_PedidosComprasLineas_AGrabar"></param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Insertar(BrireRio.COM_PedidosComprasLineas _mdl_COM_PedidosComprasLineas_AGrabar)
        {
            // Declared outside the try so the finally block can close the connection and dispose
            // the context whether or not the insert succeeds.
            BrireRio.Selsaro_Entities x = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                x = new BrireRio.Selsaro_Entities();
                // Lazy loading is off so the context never fetches related entities on its own;
                // every write below is explicit SQL.
                x.Configuration.LazyLoadingEnabled = false;
                // _mdl_Anterior stays an empty instance and is passed to the audit call as the
                // "before" state, because a newly inserted row has no earlier values. _mdl_Actual
                // receives a copy of the incoming values and is the "after" state.
                BrireRio.COM_PedidosComprasLineas _mdl_Anterior = new BrireRio.COM_PedidosComprasLineas();
                BrireRio.COM_PedidosComprasLineas _mdl_Actual = new BrireRio.COM_PedidosComprasLineas();


                _mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;
                // Every SQL parameter below is read from _mdl_Actual, not from the caller's
                // object, so the values sent and the values audited come from the same model.
                Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(_mdl_COM_PedidosComprasLineas_AGrabar, _mdl_Actual);


                // The column list names thirty columns and leaves out id; OUTPUT INSERTED.id makes
                // the statement return the id the new row received as a one-row result. Each
                // column must stay in the same position in the column list and in VALUES, and each
                // @name must match a parameter in the array below.
                string _str_Sql = " INSERT INTO COM_PedidosComprasLineas " +
                            " (idPedidoCompraCabecera" +
                            ",idTipoCompraVenta" +
                            ",idProveedorCodigoArticuloProveedor" +
                            ",idArticulo" +
                            ",numeroLinea" +
                            ",idAlmacen" +
                            ",idUbicacion" +
                            ",cantidad" +
                            ",idEmbalaje" +
                            ",relacion" +
                            ",operacion" +
                            ",segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                            ",segundaUnidad_relacion" +
                            ",segundaUnidad_idEmbalaje" +
                            ",segundaUnidad_cantidad" +
                            ",idNomenclaturaPrecio" +
                            ",precio" +
                            ",numeroRedondeo" +
                            ",descuentoGeneral" +
                            ",importe" +
                            ",idImpuestoTipo" +
                            ",idPedidoCompraLinea_Padre" +
                            ",embalajePrincipalDelArticulo_idEmbalaje" +
                            ",embalajePrincipalDelArticulo_relacion" +
                            ",embalajePrincipalDelArticulo_operacion" +
                            ",embalajePrincipalDelArticulo_precio" +
                            ",embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                            ",embalajePrincipalDelArticulo_segundaUnidad_relacion" +
                            ",embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje" +
                            ",fechaBorrado" +
                            " ) " +

                            " OUTPUT INSERTED.id" +

                            " VALUES " +
                            " ( @idPedidoCompraCabecera" +
                            ",@idTipoCompraVenta" +
                            ",@idProveedorCodigoArticuloProveedor" +
                            ",@idArticulo" +
                            ",@numeroLinea" +
                            ",@idAlmacen" +
                            ",@idUbicacion" +
                            ",@cantidad" +
                            ",@idEmbalaje" +
                            ",@relacion" +
                            ",@operacion" +
                            ",@segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                            ",@segundaUnidad_relacion" +
                            ",@segundaUnidad_idEmbalaje" +
                            ",@segundaUnidad_cantidad" +
                            ",@idNomenclaturaPrecio" +
                            ",@precio" +
                            ",@numeroRedondeo" +
                            ",@descuentoGeneral" +
                            ",@importe" +
                            ",@idImpuestoTipo" +
                            ",@idPedidoCompraLinea_Padre" +
                            ",@embalajePrincipalDelArticulo_idEmbalaje" +
                            ",@embalajePrincipalDelArticulo_relacion" +
                            ",@embalajePrincipalDelArticulo_operacion" +
                            ",@embalajePrincipalDelArticulo_precio" +
                            ",@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                            ",@embalajePrincipalDelArticulo_segundaUnidad_relacion" +
                            ",@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje" +
                            ",@fechaBorrado" +
                            " ) ";

                // Non-nullable properties are passed as they are. Nullable ones go through the
                // ternary and become DBNull.Value when empty, because SqlClient treats a parameter
                // whose Value is null as not supplied instead of sending SQL NULL. Example:
                // idUbicacion == null yields @idUbicacion = DBNull.Value and the column is stored
                // as NULL. operacion and embalajePrincipalDelArticulo_operacion are passed without
                // .Value, so the property value itself is the parameter value. Parameters are
                // matched by name, so their order in the array does not matter.
                object[] parametros = { 
                    new SqlParameter("@idPedidoCompraCabecera", _mdl_Actual.idPedidoCompraCabecera),
                    new SqlParameter("@idTipoCompraVenta", _mdl_Actual.idTipoCompraVenta),
                    _mdl_Actual.idProveedorCodigoArticuloProveedor != null ? new SqlParameter("@idProveedorCodigoArticuloProveedor", _mdl_Actual.idProveedorCodigoArticuloProveedor.Value) : new SqlParameter("@idProveedorCodigoArticuloProveedor", System.DBNull.Value),
                    new SqlParameter("@idArticulo", _mdl_Actual.idArticulo),
                    new SqlParameter("@numeroLinea", _mdl_Actual.numeroLinea),
                    new SqlParameter("@idAlmacen", _mdl_Actual.idAlmacen),
                    _mdl_Actual.idUbicacion != null ? new SqlParameter("@idUbicacion", _mdl_Actual.idUbicacion.Value) : new SqlParameter("@idUbicacion", System.DBNull.Value),
                    new SqlParameter("@cantidad", _mdl_Actual.cantidad),
                    new SqlParameter("@idEmbalaje", _mdl_Actual.idEmbalaje),
                    new SqlParameter("@relacion", _mdl_Actual.relacion),
                    _mdl_Actual.operacion != null ? new SqlParameter("@operacion", _mdl_Actual.operacion) : new SqlParameter("@operacion",System.DBNull.Value),
                    _mdl_Actual.segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", _mdl_Actual.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",System.DBNull.Value),
                    _mdl_Actual.segundaUnidad_relacion != null ? new SqlParameter("@segundaUnidad_relacion", _mdl_Actual.segundaUnidad_relacion.Value) : new SqlParameter("@segundaUnidad_relacion",System.DBNull.Value),
                    _mdl_Actual.segundaUnidad_idEmbalaje != null ? new SqlParameter("@segundaUnidad_idEmbalaje", _mdl_Actual.segundaUnidad_idEmbalaje.Value) : new SqlParameter("@segundaUnidad_idEmbalaje",System.DBNull.Value),
                    _mdl_Actual.segundaUnidad_cantidad != null ? new SqlParameter("@segundaUnidad_cantidad", _mdl_Actual.segundaUnidad_cantidad.Value) : new SqlParameter("@segundaUnidad_cantidad",System.DBNull.Value),
                    new SqlParameter("@idNomenclaturaPrecio", _mdl_Actual.idNomenclaturaPrecio),
                    new SqlParameter("@precio", _mdl_Actual.precio),
                    _mdl_Actual.numeroRedondeo != null ? new SqlParameter("@numeroRedondeo", _mdl_Actual.numeroRedondeo.Value) : new SqlParameter("@numeroRedondeo",System.DBNull.Value),
                    _mdl_Actual.descuentoGeneral != null ? new SqlParameter("@descuentoGeneral", _mdl_Actual.descuentoGeneral.Value) : new SqlParameter("@descuentoGeneral",System.DBNull.Value),
                    _mdl_Actual.importe != null ? new SqlParameter("@importe", _mdl_Actual.importe.Value) : new SqlParameter("@importe",System.DBNull.Value),
                    _mdl_Actual.idImpuestoTipo != null ? new SqlParameter("@idImpuestoTipo", _mdl_Actual.idImpuestoTipo.Value) : new SqlParameter("@idImpuestoTipo",System.DBNull.Value),
                    _mdl_Actual.idPedidoCompraLinea_Padre != null ? new SqlParameter("@idPedidoCompraLinea_Padre", _mdl_Actual.idPedidoCompraLinea_Padre.Value) : new SqlParameter("@idPedidoCompraLinea_Padre",System.DBNull.Value),

                    new SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje", _mdl_Actual.embalajePrincipalDelArticulo_idEmbalaje),
                    new SqlParameter("@embalajePrincipalDelArticulo_relacion", _mdl_Actual.embalajePrincipalDelArticulo_relacion),
                    _mdl_Actual.embalajePrincipalDelArticulo_operacion != null ? new SqlParameter("@embalajePrincipalDelArticulo_operacion", _mdl_Actual.embalajePrincipalDelArticulo_operacion) : new SqlParameter("@embalajePrincipalDelArticulo_operacion",System.DBNull.Value),
                    new SqlParameter("@embalajePrincipalDelArticulo_precio", _mdl_Actual.embalajePrincipalDelArticulo_precio),
                    _mdl_Actual.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", _mdl_Actual.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",System.DBNull.Value),
                    _mdl_Actual.embalajePrincipalDelArticulo_segundaUnidad_relacion != null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", _mdl_Actual.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",System.DBNull.Value),
                    _mdl_Actual.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", _mdl_Actual.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",System.DBNull.Value),

                    _mdl_Actual.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_Actual.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",System.DBNull.Value),
                };


                // SqlQuery<long> runs the INSERT and reads the OUTPUT column; Single() throws
                // unless exactly one row comes back. The new id goes into both the return model
                // and _mdl_Actual, so the audit record written at the end carries it.
                _mdl_ValorDevuelto.Id = x.Database.SqlQuery<long>(_str_Sql, parametros).Single();
                _mdl_Actual.id = _mdl_ValorDevuelto.Id;

                #region Insertar COM_PedidosComprasLineas_TarifasPromociones

                // The TarifasPromociones rows are inserted only when the collection exists and has
                // at least one element; a null or empty collection is skipped.
                if (_mdl_COM_PedidosComprasLineas_AGrabar.COM_PedidosComprasLineas_TarifasPromociones != null &&
                _mdl_COM_PedidosComprasLineas_AGrabar.COM_PedidosComprasLineas_TarifasPromociones.Count > 0)
                {
                    // Each of these rows is written through
                    // COM_PedidosComprasLineas_TarifasPromociones_Datos.Insertar, not through the
                    // context x opened here.
                    COM_PedidosComprasLineas_TarifasPromociones_Datos x_COM_PedidosComprasLineas_TarifasPromociones_Datos = new COM_PedidosComprasLineas_TarifasPromociones_Datos();
                    foreach (BrireRio.COM_PedidosComprasLineas_TarifasPromociones item in _mdl_COM_PedidosComprasLineas_AGrabar.COM_PedidosComprasLineas_TarifasPromociones)
                    {
                        // The foreign key is overwritten with the id obtained just above, so these
                        // inserts must come after the parent row has been written. Any id the
                        // caller had set on the item is replaced.
                        item.idPedidoCompraLinea = _mdl_ValorDevuelto.Id;
                        x_COM_PedidosComprasLineas_TarifasPromociones_Datos.Insertar(item);
                    }
                }
                #endregion

                //Insertamos las líneas hijas
                if (_mdl_COM_PedidosComprasLineas_AGrabar.COM_PedidosComprasLineas1 != null &&
                    _mdl_COM_PedidosComprasLineas_AGrabar.COM_PedidosComprasLineas1.Count > 0)
                {
                    // Child lines are held in the self-referencing COM_PedidosComprasLineas1
                    // collection of the incoming model.
                    foreach (BrireRio.COM_PedidosComprasLineas item in _mdl_COM_PedidosComprasLineas_AGrabar.COM_PedidosComprasLineas1)
                    {
                        // Each child is forced onto the same order header as its parent, replacing
                        // any header id it carried.
                        item.idPedidoCompraCabecera = _mdl_COM_PedidosComprasLineas_AGrabar.idPedidoCompraCabecera;
                        // The child points to the parent row just inserted. Because Insertar is
                        // then called on the child, its own COM_PedidosComprasLineas1 children are
                        // handled the same way. Example: parent gets id 500, child gets 501 with
                        // Padre 500, and a grandchild under it gets Padre 501.
                        item.idPedidoCompraLinea_Padre = _mdl_ValorDevuelto.Id;
                        // The value returned by the recursive call is discarded, so
                        // _mdl_ValorDevuelto.Id still holds the top-level line's id. Each
                        // recursive call opens and disposes its own context and writes its own
                        // audit record.
                        Insertar(item);
                    }
                }

                // The audit record is written through the same context x after the child rows and
                // tarifas have been inserted. It pairs the empty before-model with _mdl_Actual,
                // which now includes the new id, under the Insertar action.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasLineas), _mdl_Anterior, _mdl_Actual, _mdl_ValorDevuelto.TipoAccion, x);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Control_Errores is rethrown unchanged, including those raised by the recursive
                // child inserts or the tarifas insert, so an error is not wrapped a second time at
                // each level.
                throw;
            }
            catch (Exception Ex)
            {
                // Any other exception is wrapped in Control_Errores with the inner exception and a
                // text naming this class and method.
                throw new Control_Errores("", Ex, "COM_PedidosComprasLineas_Datos/Insertar");
            }
            finally
            {
                // The connection is closed explicitly before the context is disposed, on both the
                // success and the exception paths.
                x.Database.Connection.Close();
                x.Dispose();
            }

            return _mdl_ValorDevuelto;
        }


        /// <summary>
        /// Actualizar_NumeroLinea
        /// </summary>
        /// <param name="_dct_IdPedidoCompraLinea_NumeroLinea"></param>
        public void Actualizar_NumeroLinea(Dictionary<long, int> _dct_IdPedidoCompraLinea_NumeroLinea)
        {
            BrireRio.Selsaro_Entities x = null;
            try
            {
                // A fresh context is created for the whole batch of updates and released in
                // finally.
                x = new BrireRio.Selsaro_Entities();
                x.Configuration.LazyLoadingEnabled = false;

                // The SQL text grows one UPDATE statement per dictionary entry, each ending in a
                // newline, and is sent in groups rather than one round trip per line.
                string _str_Sql = "";
                int _int_Contador = 0;

                // Key is the line id and Value the new numeroLinea. Statements are added in the
                // dictionary's enumeration order.
                foreach (var _ktp_Ktp in _dct_IdPedidoCompraLinea_NumeroLinea)
                {
                    // Both values are numeric types turned into text with ToString, so each
                    // statement holds literal numbers, for example "UPDATE
                    // COM_PedidosComprasLineas SET numeroLinea=3 WHERE id=812".
                    _str_Sql += " UPDATE COM_PedidosComprasLineas SET numeroLinea=" + _ktp_Ktp.Value.ToString() + " WHERE id=" + _ktp_Ktp.Key.ToString() + Environment.NewLine;

                    // The counter is checked before it is incremented, so the first send carries
                    // 21 statements and later sends carry 20. Example: with 25 entries, entries 1
                    // to 21 go out here and entries 22 to 25 are sent after the loop.
                    if (_int_Contador == 20)
                    {
                        x.Database.ExecuteSqlCommand(_str_Sql);
                        // After a send the text and counter are reset so the next group starts
                        // empty.
                        _str_Sql = "";
                        _int_Contador = 0;
                    }
                    _int_Contador++;
                }

                // Sends whatever remains after the last full group. An empty dictionary leaves the
                // text empty, so no command runs at all.
                if (_str_Sql.Trim().Length > 0)
                {
                    // A row id that matches nothing updates zero rows and raises no error; the
                    // affected-row count is not checked.
                    x.Database.ExecuteSqlCommand(_str_Sql);
                }
            }
            catch (Exception Ex)
            {
                // Every failure, including errors from a partly sent batch, is wrapped in
                // Control_Errores; groups already executed are not rolled back here.
                throw new Control_Errores("", Ex, "COM_PedidosComprasLineas_Datos/Actualizar_NumeroLinea");
            }
            finally
            {
                x.Database.Connection.Close();
                x.Dispose();
            }
        }

        /// <summary>
        /// Actualizar_IdProveedorCodigoArticuloProveedor
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idProveedorCodigoArticuloProveedor"></param>
        public void Actualizar_IdProveedorCodigoArticuloProveedor(long _lng_id, long? _lng_idProveedorCodigoArticuloProveedor)
        {
            BrireRio.Selsaro_Entities x = null;
            try
            {
                x = new BrireRio.Selsaro_Entities();
                x.Configuration.LazyLoadingEnabled = false;

                // A null argument becomes the SQL literal NULL, which clears the column; otherwise
                // the id's digits are placed in the statement.
                string _str_Id = _lng_idProveedorCodigoArticuloProveedor != null ? _lng_idProveedorCodigoArticuloProveedor.Value.ToString() : "NULL ";

                // Example: _lng_id 15 and a null supplier code id produce "UPDATE
                // COM_PedidosComprasLineas SET idProveedorCodigoArticuloProveedor=NULL  WHERE
                // id=15".
                string _str_Sql = " UPDATE COM_PedidosComprasLineas SET idProveedorCodigoArticuloProveedor=" + _str_Id + " WHERE id=" + _lng_id.ToString();
                x.Configuration.LazyLoadingEnabled = false;
                // Only the one column of the row with the given id is changed; if no row has that
                // id nothing changes and no error is raised.
                x.Database.ExecuteSqlCommand(_str_Sql);
            }
            catch (Exception Ex)
            {
                // Failures reach the caller as Control_Errores wrapping the original exception.
                throw new Control_Errores("", Ex, "COM_PedidosComprasLineas_Datos/Actualizar_NumeroLinea");
            }
            finally
            {
                x.Database.Connection.Close();
                x.Dispose();
            }
        }


        /// <summary>
        /// Insertar
        /// </summary>
        /// <param name="_lst_COM_PedidosComprasLineas"></param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Insertar(List<BrireRio.COM_PedidosComprasLineas> _lst_COM_PedidosComprasLineas)
        {
            // A single context serves every row in the list and is closed and disposed in finally.
            BrireRio.Selsaro_Entities x = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // TipoAccion is not set here, unlike in the single-row Insertar.
            _mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                x = new BrireRio.Selsaro_Entities();

                // Each item is sent as its own INSERT round trip. Unlike the single-row overload,
                // this loop does not insert TarifasPromociones, does not insert child lines, and
                // writes no audit record; idPedidoCompraCabecera and idPedidoCompraLinea_Padre are
                // stored as each item already holds them.
                foreach (BrireRio.COM_PedidosComprasLineas item in _lst_COM_PedidosComprasLineas)
                {
                    // Same column list, OUTPUT clause and parameter names as the single-row
                    // Insertar, so a column change must be made in both places.
                    string _str_Sql = " INSERT INTO COM_PedidosComprasLineas " +
                                " (idPedidoCompraCabecera" +
                                ",idTipoCompraVenta" +
                                ",idProveedorCodigoArticuloProveedor" +
                                ",idArticulo" +
                                ",numeroLinea" +
                                ",idAlmacen" +
                                ",idUbicacion" +
                                ",cantidad" +
                                ",idEmbalaje" +
                                ",relacion" +
                                ",operacion" +
                                ",segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                                ",segundaUnidad_relacion" +
                                ",segundaUnidad_idEmbalaje" +
                                ",segundaUnidad_cantidad" +
                                ",idNomenclaturaPrecio" +
                                ",precio" +
                                ",numeroRedondeo" +
                                ",descuentoGeneral" +
                                ",importe" +
                                ",idImpuestoTipo" +
                                ",idPedidoCompraLinea_Padre" +
                                ",embalajePrincipalDelArticulo_idEmbalaje" +
                                ",embalajePrincipalDelArticulo_relacion" +
                                ",embalajePrincipalDelArticulo_operacion" +
                                ",embalajePrincipalDelArticulo_precio" +
                                ",embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                                ",embalajePrincipalDelArticulo_segundaUnidad_relacion" +
                                ",embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje" +
                                ",fechaBorrado" +
                                " ) " +

                                " OUTPUT INSERTED.id" +

                                " VALUES " +
                                " ( @idPedidoCompraCabecera" +
                                ",@idTipoCompraVenta" +
                                ",@idProveedorCodigoArticuloProveedor" +
                                ",@idArticulo" +
                                ",@numeroLinea" +
                                ",@idAlmacen" +
                                ",@idUbicacion" +
                                ",@cantidad" +
                                ",@idEmbalaje" +
                                ",@relacion" +
                                ",@operacion" +
                                ",@segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                                ",@segundaUnidad_relacion" +
                                ",@segundaUnidad_idEmbalaje" +
                                ",@segundaUnidad_cantidad" +
                                ",@idNomenclaturaPrecio" +
                                ",@precio" +
                                ",@numeroRedondeo" +
                                ",@descuentoGeneral" +
                                ",@importe" +
                                ",@idImpuestoTipo" +
                                ",@idPedidoCompraLinea_Padre" +
                                ",@embalajePrincipalDelArticulo_idEmbalaje" +
                                ",@embalajePrincipalDelArticulo_relacion" +
                                ",@embalajePrincipalDelArticulo_operacion" +
                                ",@embalajePrincipalDelArticulo_precio" +
                                ",@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                                ",@embalajePrincipalDelArticulo_segundaUnidad_relacion" +
                                ",@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje" +
                                ",@fechaBorrado" +
                                " ) ";

                    // Same null-to-DBNull mapping as the single-row overload, read straight from
                    // the item, not from a copy.
                    object[] parametros = { 
                    new SqlParameter("@idPedidoCompraCabecera", item.idPedidoCompraCabecera),
                    new SqlParameter("@idTipoCompraVenta", item.idTipoCompraVenta),
                    item.idProveedorCodigoArticuloProveedor != null ? new SqlParameter("@idProveedorCodigoArticuloProveedor", item.idProveedorCodigoArticuloProveedor.Value) : new SqlParameter("@idProveedorCodigoArticuloProveedor", System.DBNull.Value),
                    new SqlParameter("@idArticulo", item.idArticulo),
                    new SqlParameter("@numeroLinea", item.numeroLinea),
                    new SqlParameter("@idAlmacen", item.idAlmacen),
                    item.idUbicacion != null ? new SqlParameter("@idUbicacion", item.idUbicacion.Value) : new SqlParameter("@idUbicacion", System.DBNull.Value),
                    new SqlParameter("@cantidad", item.cantidad),
                    new SqlParameter("@idEmbalaje", item.idEmbalaje),
                    new SqlParameter("@relacion", item.relacion),
                    item.operacion != null ? new SqlParameter("@operacion", item.operacion) : new SqlParameter("@operacion",System.DBNull.Value),
                    item.segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", item.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",System.DBNull.Value),
                    item.segundaUnidad_relacion != null ? new SqlParameter("@segundaUnidad_relacion", item.segundaUnidad_relacion.Value) : new SqlParameter("@segundaUnidad_relacion",System.DBNull.Value),
                    item.segundaUnidad_idEmbalaje != null ? new SqlParameter("@segundaUnidad_idEmbalaje", item.segundaUnidad_idEmbalaje.Value) : new SqlParameter("@segundaUnidad_idEmbalaje",System.DBNull.Value),
                    item.segundaUnidad_cantidad != null ? new SqlParameter("@segundaUnidad_cantidad", item.segundaUnidad_cantidad.Value) : new SqlParameter("@segundaUnidad_cantidad",System.DBNull.Value),
                    new SqlParameter("@idNomenclaturaPrecio", item.idNomenclaturaPrecio),
                    new SqlParameter("@precio", item.precio),
                    item.numeroRedondeo != null ? new SqlParameter("@numeroRedondeo", item.numeroRedondeo.Value) : new SqlParameter("@numeroRedondeo",System.DBNull.Value),
                    item.descuentoGeneral != null ? new SqlParameter("@descuentoGeneral", item.descuentoGeneral.Value) : new SqlParameter("@descuentoGeneral",System.DBNull.Value),
                    item.importe != null ? new SqlParameter("@importe", item.importe.Value) : new SqlParameter("@importe",System.DBNull.Value),
                    item.idImpuestoTipo != null ? new SqlParameter("@idImpuestoTipo", item.idImpuestoTipo.Value) : new SqlParameter("@idImpuestoTipo",System.DBNull.Value),
                    item.idPedidoCompraLinea_Padre != null ? new SqlParameter("@idPedidoCompraLinea_Padre", item.idPedidoCompraLinea_Padre.Value) : new SqlParameter("@idPedidoCompraLinea_Padre",System.DBNull.Value),

                    new SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje", item.embalajePrincipalDelArticulo_idEmbalaje),
                    new SqlParameter("@embalajePrincipalDelArticulo_relacion", item.embalajePrincipalDelArticulo_relacion),
                    item.embalajePrincipalDelArticulo_operacion != null ? new SqlParameter("@embalajePrincipalDelArticulo_operacion", item.embalajePrincipalDelArticulo_operacion) : new SqlParameter("@embalajePrincipalDelArticulo_operacion",System.DBNull.Value),
                    new SqlParameter("@embalajePrincipalDelArticulo_precio", item.embalajePrincipalDelArticulo_precio),
                    item.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad != null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", item.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",System.DBNull.Value),
                    item.embalajePrincipalDelArticulo_segundaUnidad_relacion != null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", item.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",System.DBNull.Value),
                    item.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje != null ? new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", item.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) : new SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",System.DBNull.Value),

                    item.fechaBorrado != null ? new SqlParameter("@fechaBorrado", item.fechaBorrado.Value) : new SqlParameter("@fechaBorrado",System.DBNull.Value),
                };


                    // Id is overwritten on every pass, so after the loop it holds the id of the
                    // last row inserted. With an empty list no query runs and Id keeps the model's
                    // initial value. The new id is not written back to the item.
                    _mdl_ValorDevuelto.Id = x.Database.SqlQuery<long>(_str_Sql, parametros).Single();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Rethrows Control_Errores unchanged; rows inserted before a failing item are not
                // undone by this method.
                throw;
            }
            catch (Exception Ex)
            {
                // Other exceptions are wrapped with a text naming this class and Insertar, the
                // same text the single-row overload uses.
                throw new Control_Errores("", Ex, "COM_PedidosComprasLineas_Datos/Insertar");
            }
            finally
            {
                x.Database.Connection.Close();
                x.Dispose();
            }

            return _mdl_ValorDevuelto;
        }
        #endregion Insertar


        //************************************************************************************************************************************************
        //                                                                                                                                                *
        //                                                                                                                                                *
        //                                                            BORRAR                                                                              *
        //                                                                                                                                                *
        //                                                                                                                                                *
        //************************************************************************************************************************************************
        #region Borrar

        /// <summary>
        /// Borrar por id
        /// </summary>
        /// <returns></returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities x = null;
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar;
            // Set only when the hard delete fails with a constraint conflict; it switches the
            // method to the fechaBorrado update below.
            bool _bol_NoSeHaBorradoPorExcepcion = false;


            // TransactionScopeOption.Required joins a transaction already running in the caller or
            // starts a new one. The delete, the fallback update and the audit records only commit
            // if Complete() is reached; an exception before that leaves the scope uncompleted, so
            // its work is rolled back when it is disposed.
            using (System.Transactions.TransactionScope _TranBorrado = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    // The context is created inside the scope so its connection takes part in the
                    // transaction.
                    x = new BrireRio.Selsaro_Entities();
                    x.Configuration.LazyLoadingEnabled = false;

                    // The row is read before anything is deleted so the audit record can hold its
                    // values. If no row has this id, nothing is deleted or audited, yet the method
                    // still sets Id and completes the transaction.
                    BrireRio.COM_PedidosComprasLineas _mdl = Obtener_Modelo_Por_Id(_lng_id);

                    if (_mdl != null)
                    {

                        //Borramos las líneas asociadas...
                        try
                        {
                            // Child lines are removed in the same statement as the parent so the
                            // parent delete is not blocked by its own idPedidoCompraLinea_Padre
                            // references, and a constraint conflict leaves both untouched. Only
                            // direct children are covered; grandchildren are not deleted here.
                            string _sql_String1 = " DELETE FROM  COM_PedidosComprasLineas WHERE id=@id OR (idPedidoCompraLinea_Padre is not null and idPedidoCompraLinea_Padre = @id)";
                            // The id is bound as a parameter and used twice in the statement: once
                            // to match the line itself and once to match its direct children.
                            object[] _sql_Parametros1 = { new SqlParameter("@id", _lng_id) };
                            // The affected-row count is not checked, so any number of child rows,
                            // including none, is accepted.
                            x.Database.ExecuteSqlCommand(_sql_String1, _sql_Parametros1);
                            
                            
                            
                            // Audit for a successful hard delete: the before-state is null and the
                            // after-state is the row read before the delete, recorded as a Borrar
                            // action through the same context and transaction.
                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasLineas),
                                null, _mdl, Enumerados.G_ENUM_TIPOACCION.Borrar, x);
                        }
                        catch (Exception Ex)
                        {
                            // GetBaseException unwraps the exception chain to its innermost
                            // exception, where the SqlException sits when the call wraps it in
                            // other exceptions.
                            System.Data.SqlClient.SqlException _Excepcion_Base = Ex.GetBaseException() as System.Data.SqlClient.SqlException;
                            if (_Excepcion_Base != null)
                            {
                                if (_Excepcion_Base.Errors.Count > 0)
                                {
                                    //Error con la clave Externa...
                                    Int32 _int_Codigo_Error_Clav_Externa = 547;
                                    // Only the first error in the collection decides. A code of
                                    // 547 turns the failure into the fallback below instead of an
                                    // error.
                                    if (_Excepcion_Base.Errors[0].Number == _int_Codigo_Error_Clav_Externa)
                                    {
                                        _bol_NoSeHaBorradoPorExcepcion = true;
                                    }
                                    else
                                    {
                                        // Any other SQL error number is rethrown as is; the outer
                                        // catch then wraps it in Control_Errores and the
                                        // transaction is not completed.
                                        throw;
                                    }
                                }
                            }
                            else
                            {
                                // A failure that is not a SqlException at its base, including one
                                // raised while writing the audit record, is rethrown the same way.
                                throw;
                            }
                        }


                        // Fallback when the hard delete hit error 547: the row and its direct
                        // children stay and fechaBorrado is stamped with the local server clock.
                        // The audit entry is
                        // still recorded as a Borrar action, so the trail does not distinguish
                        // hard from soft deletes.
                        if (_bol_NoSeHaBorradoPorExcepcion)
                        {
                            //Al borrar dejamos la trazabilidad.
                            string _sql_String = " UPDATE COM_PedidosComprasLineas SET fechaBorrado=@fechaBorrado " +
                                                                " WHERE id=@id OR (idPedidoCompraLinea_Padre is not null and idPedidoCompraLinea_Padre = @id)";
                            // One timestamp is taken and shared by the parent and all its direct
                            // children in the same update.
                            object[] _sql_Parametros = { new SqlParameter("@fechaBorrado", DateTime.Now)
                                                        ,new SqlParameter("@id", _lng_id)
                            };

                            // Uses the same WHERE clause as the hard delete, so exactly the rows
                            // that could not be removed get marked.
                            x.Database.ExecuteSqlCommand(_sql_String, _sql_Parametros);


                            Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_PedidosComprasLineas),
                                null, _mdl, Enumerados.G_ENUM_TIPOACCION.Borrar, x);
                        }

                    }
                    // Id echoes the requested id whether the row was hard deleted, marked with
                    // fechaBorrado or not found.
                    _mdl_ValorDevuelto.Id = _lng_id;
                    // Marks the scope for commit; if this scope joined a caller's transaction, the
                    // final commit happens when the caller's scope completes.
                    _TranBorrado.Complete();
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    // Control_Errores is rethrown unchanged; since Complete() was not reached, the
                    // work done in this scope is rolled back.
                    throw;
                }
                catch (Exception Ex)
                {
                    // Other exceptions, including SQL errors rethrown from the inner catch, are
                    // wrapped with a text naming this class and Borrar.
                    throw new Control_Errores("", Ex, "COM_PedidosComprasLineas_Datos/Borrar");
                }
                finally
                {
                    // The connection is closed and the context disposed before the scope itself is
                    // disposed.
                    x.Database.Connection.Close();
                    x.Dispose();
                    // Disposing the scope here, and again when the using block ends, commits only
                    // if Complete() was called.
                    _TranBorrado.Dispose();
                }
            }

            return _mdl_ValorDevuelto;
        }
        #endregion


        #region OPERACIONES PEDIDOS DE COMPRAS....

        /// <summary>
        /// Borrar
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        #endregion

    }
}
