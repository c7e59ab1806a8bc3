/*
 * Saves entrance-line records (COM_EntradasMercanciaLineas) with hand-written parameterised SQL
 * run through an Entity Framework context, not through entity change tracking. Grabar decides
 * between UPDATE and INSERT by looking the incoming id up first, keeps a before/after pair and
 * passes both to Datos_Generales for the change log on the same context. Actualizar_NumeroLinea
 * rewrites only numeroLinea for many rows, sending the UPDATE statements in batches, while
 * Actualizar_IdProveedorCodigoArticuloProveedor sets or clears one column on a single row. Every
 * method creates its own context, rethrows Control_Errores unchanged, wraps any other exception in
 * one, and always closes and disposes the context in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        /// <summary>
        /// Returns a result model whose TipoAccion says whether a row was modified or created and
        /// whose Id is the saved row's id. The path is chosen by whether Obtener_Modelo_Por_Id
        /// finds a row for the incoming id, so an id with no stored row is inserted and the
        /// database gives it a new id instead.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Declared outside the try so the finally block can still close and dispose it when
            // construction or any later step throws.
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo mdv = new INTERNO_ValorDevuelto_Modelo();
            mdv.TodoCorrecto = true;

            try
            {
                db = new Selsaro_Entities();
                // A caller passing any other type gets an InvalidCastException here, which the
                // general catch below wraps in Control_Errores.
                COM_EntradasMercanciaLineas mdl = (COM_EntradasMercanciaLineas)_mdl_obj;
                // Stays empty on the create path, so the change log receives a blank "before"
                // object next to the new row.
                COM_EntradasMercanciaLineas mdl_original = new BrireRio.COM_EntradasMercanciaLineas();
                // A non-null result means the id already exists and selects the UPDATE branch
                // below.
                COM_EntradasMercanciaLineas mdl_modificado = (COM_EntradasMercanciaLineas)Obtener_Modelo_Por_Id(mdl.id);

                //Si es una edición actualizo
                if (mdl_modificado != null)
                {
                    mdv.TipoAccion = G_ENUM_TIPOACCION.MODIFICAR;

                    // Snapshot the stored values before they are overwritten; doing this after the
                    // next copy would make the "before" object hold the new values and the change
                    // log would show no difference.
                    Funciones.CopiarPropiedadesObjetos(mdl_modificado, mdl_original, false, false);
                    // Incoming values overwrite the loaded copy, and the SQL parameters are then
                    // read from mdl_modificado rather than from mdl, so both paths bind the same
                    // object type.
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_modificado, false, false);

                    // Writes every data column except id, which only appears in the WHERE clause,
                    // so an update cannot change a row's key. A column added to the table must be
                    // added here, in the INSERT text and in both parameter arrays, or it will not
                    // be saved.
                    string STR_SqlSentence = " UPDATE COM_EntradasMercanciaLineas SET idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera,idTipoCompraVenta=@idTipoCompraVenta,idEntradaMercanciaLinea_PromocionesTarifasAsociadas=@idEntradaMercanciaLinea_PromocionesTarifasAsociadas,idPedidoCompraLinea=@idPedidoCompraLinea,idProveedorCodigoArticuloProveedor=@idProveedorCodigoArticuloProveedor,idArticulo=@idArticulo,numeroLinea=@numeroLinea,idAlmacen=@idAlmacen,idUbicacion=@idUbicacion,cantidad=@cantidad,idEmbalaje=@idEmbalaje,relacion=@relacion,operacion=@operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad=@segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion=@segundaUnidad_relacion,segundaUnidad_idEmbalaje=@segundaUnidad_idEmbalaje,segundaUnidad_cantidad=@segundaUnidad_cantidad,idNomenclaturaPrecio=@idNomenclaturaPrecio,precio=@precio,numeroRedondeo=@numeroRedondeo,descuentoGeneral=@descuentoGeneral,importe=@importe,idImpuestoTipo=@idImpuestoTipo,idEntradaMercanciaLinea_Padre=@idEntradaMercanciaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje=@embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion=@embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion=@embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio=@embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad=@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion=@embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje=@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado=@fechaBorrado WHERE id=@id";

                    // Nullable values that are empty are sent as DBNull.Value: a SqlParameter
                    // whose Value is null counts as not supplied and the command fails, while
                    // DBNull.Value stores SQL NULL. The string fields operacion and
                    // embalajePrincipalDelArticulo_operacion are null-checked the same way.
                    Object[] SQLParameterCollection ={
                                                        new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaCabecera", mdl_modificado.idEntradaMercanciaCabecera),
new System.Data.SqlClient.SqlParameter("@idTipoCompraVenta", mdl_modificado.idTipoCompraVenta),
mdl_modificado.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.HasValue ? new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_PromocionesTarifasAsociadas", mdl_modificado.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.Value) : new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_PromocionesTarifasAsociadas",DBNull.Value),
mdl_modificado.idPedidoCompraLinea.HasValue ? new System.Data.SqlClient.SqlParameter("@idPedidoCompraLinea", mdl_modificado.idPedidoCompraLinea.Value) : new System.Data.SqlClient.SqlParameter("@idPedidoCompraLinea",DBNull.Value),
mdl_modificado.idProveedorCodigoArticuloProveedor.HasValue ? new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor", mdl_modificado.idProveedorCodigoArticuloProveedor.Value) : new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@idArticulo", mdl_modificado.idArticulo),
new System.Data.SqlClient.SqlParameter("@numeroLinea", mdl_modificado.numeroLinea),
new System.Data.SqlClient.SqlParameter("@idAlmacen", mdl_modificado.idAlmacen),
mdl_modificado.idUbicacion.HasValue ? new System.Data.SqlClient.SqlParameter("@idUbicacion", mdl_modificado.idUbicacion.Value) : new System.Data.SqlClient.SqlParameter("@idUbicacion",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@cantidad", mdl_modificado.cantidad),
new System.Data.SqlClient.SqlParameter("@idEmbalaje", mdl_modificado.idEmbalaje),
new System.Data.SqlClient.SqlParameter("@relacion", mdl_modificado.relacion),
mdl_modificado.operacion != null ? new System.Data.SqlClient.SqlParameter("@operacion", mdl_modificado.operacion) : new System.Data.SqlClient.SqlParameter("@operacion",DBNull.Value),
mdl_modificado.segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", mdl_modificado.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",DBNull.Value),
mdl_modificado.segundaUnidad_relacion.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_relacion", mdl_modificado.segundaUnidad_relacion.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_relacion",DBNull.Value),
mdl_modificado.segundaUnidad_idEmbalaje.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_idEmbalaje", mdl_modificado.segundaUnidad_idEmbalaje.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_idEmbalaje",DBNull.Value),
mdl_modificado.segundaUnidad_cantidad.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_cantidad", mdl_modificado.segundaUnidad_cantidad.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_cantidad",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@idNomenclaturaPrecio", mdl_modificado.idNomenclaturaPrecio),
new System.Data.SqlClient.SqlParameter("@precio", mdl_modificado.precio),
mdl_modificado.numeroRedondeo.HasValue ? new System.Data.SqlClient.SqlParameter("@numeroRedondeo", mdl_modificado.numeroRedondeo.Value) : new System.Data.SqlClient.SqlParameter("@numeroRedondeo",DBNull.Value),
mdl_modificado.descuentoGeneral.HasValue ? new System.Data.SqlClient.SqlParameter("@descuentoGeneral", mdl_modificado.descuentoGeneral.Value) : new System.Data.SqlClient.SqlParameter("@descuentoGeneral",DBNull.Value),
mdl_modificado.importe.HasValue ? new System.Data.SqlClient.SqlParameter("@importe", mdl_modificado.importe.Value) : new System.Data.SqlClient.SqlParameter("@importe",DBNull.Value),
mdl_modificado.idImpuestoTipo.HasValue ? new System.Data.SqlClient.SqlParameter("@idImpuestoTipo", mdl_modificado.idImpuestoTipo.Value) : new System.Data.SqlClient.SqlParameter("@idImpuestoTipo",DBNull.Value),
mdl_modificado.idEntradaMercanciaLinea_Padre.HasValue ? new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre", mdl_modificado.idEntradaMercanciaLinea_Padre.Value) : new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje", mdl_modificado.embalajePrincipalDelArticulo_idEmbalaje),
new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_relacion", mdl_modificado.embalajePrincipalDelArticulo_relacion),
mdl_modificado.embalajePrincipalDelArticulo_operacion != null ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_operacion", mdl_modificado.embalajePrincipalDelArticulo_operacion) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_operacion",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_precio", mdl_modificado.embalajePrincipalDelArticulo_precio),
mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",DBNull.Value),
mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_relacion.HasValue ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",DBNull.Value),
mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.HasValue ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",DBNull.Value),
mdl_modificado.fechaBorrado.HasValue ? new System.Data.SqlClient.SqlParameter("@fechaBorrado", mdl_modificado.fechaBorrado.Value) : new System.Data.SqlClient.SqlParameter("@fechaBorrado",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@id", mdl_modificado.id)
                               
                                                    };
                    // The affected row count is not read, so if the row is removed between the
                    // lookup and this statement the method still reports MODIFICAR with that id.
                    db.Database.ExecuteSqlCommand(STR_SqlSentence, SQLParameterCollection);

                    // The id comes from the loaded model, which after the copy equals the id that
                    // was passed in.
                    mdv.Id = mdl_modificado.id;
                }
                else  //Crear
                {
                    // A fresh object is used so the insert and the change log work on a copy and
                    // the caller's model is not written to here.
                    mdl_modificado = new COM_EntradasMercanciaLineas();
                    mdv.TipoAccion = G_ENUM_TIPOACCION.CREAR;
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_modificado, false, false);

                    // The column list leaves out id and OUTPUT INSERTED.id hands back the value
                    // the database generated, so the new key is obtained in the same round trip as
                    // the insert.
                    string STR_SqlSentence = " INSERT INTO COM_EntradasMercanciaLineas (idEntradaMercanciaCabecera,idTipoCompraVenta,idEntradaMercanciaLinea_PromocionesTarifasAsociadas,idPedidoCompraLinea,idProveedorCodigoArticuloProveedor,idArticulo,numeroLinea,idAlmacen,idUbicacion,cantidad,idEmbalaje,relacion,operacion,segundaUnidad_Precio_Cantidad_SegundaUnidad,segundaUnidad_relacion,segundaUnidad_idEmbalaje,segundaUnidad_cantidad,idNomenclaturaPrecio,precio,numeroRedondeo,descuentoGeneral,importe,idImpuestoTipo,idEntradaMercanciaLinea_Padre,embalajePrincipalDelArticulo_idEmbalaje,embalajePrincipalDelArticulo_relacion,embalajePrincipalDelArticulo_operacion,embalajePrincipalDelArticulo_precio,embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,embalajePrincipalDelArticulo_segundaUnidad_relacion,embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,fechaBorrado )  OUTPUT INSERTED.id VALUES  ( @idEntradaMercanciaCabecera,@idTipoCompraVenta,@idEntradaMercanciaLinea_PromocionesTarifasAsociadas,@idPedidoCompraLinea,@idProveedorCodigoArticuloProveedor,@idArticulo,@numeroLinea,@idAlmacen,@idUbicacion,@cantidad,@idEmbalaje,@relacion,@operacion,@segundaUnidad_Precio_Cantidad_SegundaUnidad,@segundaUnidad_relacion,@segundaUnidad_idEmbalaje,@segundaUnidad_cantidad,@idNomenclaturaPrecio,@precio,@numeroRedondeo,@descuentoGeneral,@importe,@idImpuestoTipo,@idEntradaMercanciaLinea_Padre,@embalajePrincipalDelArticulo_idEmbalaje,@embalajePrincipalDelArticulo_relacion,@embalajePrincipalDelArticulo_operacion,@embalajePrincipalDelArticulo_precio,@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad,@embalajePrincipalDelArticulo_segundaUnidad_relacion,@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje,@fechaBorrado ) ";
                    // Built separately from the UPDATE array and without an @id entry, because the
                    // INSERT text has no @id placeholder; the nullable mapping to DBNull.Value
                    // matches the update path.
                    Object[] SQLParameterCollection ={
                                                       new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaCabecera", mdl_modificado.idEntradaMercanciaCabecera),
new System.Data.SqlClient.SqlParameter("@idTipoCompraVenta", mdl_modificado.idTipoCompraVenta),
mdl_modificado.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.HasValue ? new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_PromocionesTarifasAsociadas", mdl_modificado.idEntradaMercanciaLinea_PromocionesTarifasAsociadas.Value) : new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_PromocionesTarifasAsociadas",DBNull.Value),
mdl_modificado.idPedidoCompraLinea.HasValue ? new System.Data.SqlClient.SqlParameter("@idPedidoCompraLinea", mdl_modificado.idPedidoCompraLinea.Value) : new System.Data.SqlClient.SqlParameter("@idPedidoCompraLinea",DBNull.Value),
mdl_modificado.idProveedorCodigoArticuloProveedor.HasValue ? new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor", mdl_modificado.idProveedorCodigoArticuloProveedor.Value) : new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@idArticulo", mdl_modificado.idArticulo),
new System.Data.SqlClient.SqlParameter("@numeroLinea", mdl_modificado.numeroLinea),
new System.Data.SqlClient.SqlParameter("@idAlmacen", mdl_modificado.idAlmacen),
mdl_modificado.idUbicacion.HasValue ? new System.Data.SqlClient.SqlParameter("@idUbicacion", mdl_modificado.idUbicacion.Value) : new System.Data.SqlClient.SqlParameter("@idUbicacion",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@cantidad", mdl_modificado.cantidad),
new System.Data.SqlClient.SqlParameter("@idEmbalaje", mdl_modificado.idEmbalaje),
new System.Data.SqlClient.SqlParameter("@relacion", mdl_modificado.relacion),
mdl_modificado.operacion != null ? new System.Data.SqlClient.SqlParameter("@operacion", mdl_modificado.operacion) : new System.Data.SqlClient.SqlParameter("@operacion",DBNull.Value),
mdl_modificado.segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad", mdl_modificado.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_Precio_Cantidad_SegundaUnidad",DBNull.Value),
mdl_modificado.segundaUnidad_relacion.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_relacion", mdl_modificado.segundaUnidad_relacion.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_relacion",DBNull.Value),
mdl_modificado.segundaUnidad_idEmbalaje.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_idEmbalaje", mdl_modificado.segundaUnidad_idEmbalaje.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_idEmbalaje",DBNull.Value),
mdl_modificado.segundaUnidad_cantidad.HasValue ? new System.Data.SqlClient.SqlParameter("@segundaUnidad_cantidad", mdl_modificado.segundaUnidad_cantidad.Value) : new System.Data.SqlClient.SqlParameter("@segundaUnidad_cantidad",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@idNomenclaturaPrecio", mdl_modificado.idNomenclaturaPrecio),
new System.Data.SqlClient.SqlParameter("@precio", mdl_modificado.precio),
mdl_modificado.numeroRedondeo.HasValue ? new System.Data.SqlClient.SqlParameter("@numeroRedondeo", mdl_modificado.numeroRedondeo.Value) : new System.Data.SqlClient.SqlParameter("@numeroRedondeo",DBNull.Value),
mdl_modificado.descuentoGeneral.HasValue ? new System.Data.SqlClient.SqlParameter("@descuentoGeneral", mdl_modificado.descuentoGeneral.Value) : new System.Data.SqlClient.SqlParameter("@descuentoGeneral",DBNull.Value),
mdl_modificado.importe.HasValue ? new System.Data.SqlClient.SqlParameter("@importe", mdl_modificado.importe.Value) : new System.Data.SqlClient.SqlParameter("@importe",DBNull.Value),
mdl_modificado.idImpuestoTipo.HasValue ? new System.Data.SqlClient.SqlParameter("@idImpuestoTipo", mdl_modificado.idImpuestoTipo.Value) : new System.Data.SqlClient.SqlParameter("@idImpuestoTipo",DBNull.Value),
mdl_modificado.idEntradaMercanciaLinea_Padre.HasValue ? new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre", mdl_modificado.idEntradaMercanciaLinea_Padre.Value) : new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaLinea_Padre",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_idEmbalaje", mdl_modificado.embalajePrincipalDelArticulo_idEmbalaje),
new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_relacion", mdl_modificado.embalajePrincipalDelArticulo_relacion),
mdl_modificado.embalajePrincipalDelArticulo_operacion != null ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_operacion", mdl_modificado.embalajePrincipalDelArticulo_operacion) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_operacion",DBNull.Value),
new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_precio", mdl_modificado.embalajePrincipalDelArticulo_precio),
mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad", mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad",DBNull.Value),
mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_relacion.HasValue ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion", mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_relacion",DBNull.Value),
mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.HasValue ? new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje", mdl_modificado.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje.Value) : new System.Data.SqlClient.SqlParameter("@embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje",DBNull.Value),
mdl_modificado.fechaBorrado.HasValue ? new System.Data.SqlClient.SqlParameter("@fechaBorrado", mdl_modificado.fechaBorrado.Value) : new System.Data.SqlClient.SqlParameter("@fechaBorrado",DBNull.Value)
                                                   };
                    // Single() requires exactly one returned row and throws otherwise. The id is
                    // written to both the result and mdl_modificado so that the change-log call
                    // after this branch receives the "after" object with its real key, and that
                    // call reuses this same context.
                    mdv.Id = mdl_modificado.id = db.Database.SqlQuery<long>(STR_SqlSentence, SQLParameterCollection).Single();
                }

                //Grabar la trazabilidad del cambio
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaLineas), mdl_original, mdl_modificado, mdv.TipoAccion, db);
            }
            catch (Control_Errores)
            {
                // Already wrapped errors pass through unchanged so they are not nested inside a
                // second Control_Errores.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including a database error, the cast above or Single()
                // finding no row, is wrapped with this method's location text.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Grabar", true);
            }
            finally
            {
                // Null only when the Selsaro_Entities constructor itself threw, in which case
                // there is nothing to release.
                if (db != null)
                {
                    // The connection is closed explicitly before Dispose, covering a connection
                    // that raw SQL commands may have left open.
                    db.Database.Connection.Close();
                    db.Dispose();
                }
            }

            // Reached only when no exception escaped, so a returned model always describes a
            // completed save.
            return mdv;
        }
        /// <summary>
        /// Actualiza los números de línea en bloques de 20
        /// </summary>
        /// <param name="_dct_IdEntradaMercanciaLinea_NumeroLinea"></param>
        public void Actualizar_NumeroLinea(Dictionary<long, int> _dct_IdEntradaMercanciaLinea_NumeroLinea)
        {
            // Each dictionary entry maps a line id (key) to its new numeroLinea (value). An empty
            // dictionary sends no SQL at all, and because keys are unique no row is updated twice
            // in one call.
            Selsaro_Entities db = null;
            try
            {
                db = new Selsaro_Entities();
                // Only raw SQL runs through this context, so no entities are loaded.
                db.Configuration.LazyLoadingEnabled = false;

                string STR_SqlSentence = "";
                // Statement text and parameters build up together and are cleared together after
                // each batch is sent, so every parameter always matches a placeholder in the text
                // that goes with it.
                List<object> lst_Parametros = new List<object>();

                // Suffix added to each parameter name so statements in the same batch do not reuse
                // a name such as @numeroLinea; restarting the count is safe because the previous
                // batch has already been sent.
                int numero = 0;
                foreach (KeyValuePair<long, int> kvp in _dct_IdEntradaMercanciaLinea_NumeroLinea)
                {
                    // Statements are joined by line breaks and sent as one command text, so a
                    // batch costs a single round trip.
                    STR_SqlSentence = STR_SqlSentence + " UPDATE COM_EntradasMercanciaLineas SET numeroLinea=@numeroLinea" + numero.ToString() + " WHERE id=@id" + numero.ToString() + Environment.NewLine;
                    // The new number and the row id are bound as parameters, never pasted into the
                    // SQL text.
                    lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@numeroLinea" + numero.ToString(), kvp.Value));
                    lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@id" + numero.ToString(), kvp.Key));

                    // Checked after the current statement is added, so the first batch carries 21
                    // statements (suffixes 0 to 20). Because numero is reset to 0 and then
                    // incremented below, later batches carry 20 (suffixes 1 to 20). With 25
                    // entries, 21 go in the first command and 4 in the final flush.
                    if (numero == 20)
                    {
                        // Each command carries at most 42 parameters, however large the dictionary
                        // is.
                        db.Database.ExecuteSqlCommand(STR_SqlSentence, lst_Parametros.ToArray());

                        // Resetting here lets the next entry start a new batch with suffix 1.
                        STR_SqlSentence = "";
                        lst_Parametros.Clear();
                        numero = 0;
                    }

                    // Runs after the batch check, including straight after a reset, which is why a
                    // reset batch starts at 1 and not 0.
                    numero++;
                }

                // Sends any leftover statements. The text is empty only when the dictionary was
                // empty or the last entry completed a batch, and in both cases no empty command is
                // sent.
                if (STR_SqlSentence.Trim().Length > 0)
                {
                    db.Database.ExecuteSqlCommand(STR_SqlSentence, lst_Parametros.ToArray());
                }
            }
            catch (Control_Errores)
            {
                // Same rethrow rule as in Grabar: existing Control_Errores pass through unwrapped.
                throw;
            }
            catch (Exception ex)
            {
                // Batches already sent stay applied if a later batch fails, because no transaction
                // is opened in this method.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Actualizar_NumeroLinea", true);
            }
            finally
            {
                // Releases the context whether the batches succeeded or not.
                if (db != null)
                {
                    db.Database.Connection.Close();
                    db.Dispose();
                }
            }
        }
        /// <summary>
        /// Actualiza el idProveedorCodigoArticulo de la línea que recibe como parámetro
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idProveedorCodigoArticuloProveedor"></param>
        public void Actualizar_IdProveedorCodigoArticuloProveedor(long _lng_id, long? _lng_idProveedorCodigoArticuloProveedor)
        {
            // Changes a single column on one line. An id that matches no row updates nothing, and
            // no error is raised because the returned row count is ignored.
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                object obj_idProveedorCodigoArticuloProveedor;

                // A null argument must become DBNull.Value so the statement stores SQL NULL and
                // clears the link; a plain null parameter value would count as not supplied and
                // the command would fail.
                if (_lng_idProveedorCodigoArticuloProveedor.HasValue)
                {
                    obj_idProveedorCodigoArticuloProveedor = _lng_idProveedorCodigoArticuloProveedor.Value;
                }
                else
                {
                    // This is the branch that removes the stored supplier-code reference from the
                    // line.
                    obj_idProveedorCodigoArticuloProveedor = DBNull.Value;
                }

                // The id appears only in the WHERE clause, so one call updates at most the row
                // with that id.
                string STR_SqlSentence = " UPDATE COM_EntradasMercanciaLineas SET idProveedorCodigoArticuloProveedor=@idProveedorCodigoArticuloProveedor WHERE id=@id";

                db.Configuration.LazyLoadingEnabled = false;

                // Both values go in as SqlParameter objects, so neither is pasted into the SQL
                // text.
                db.Database.ExecuteSqlCommand(STR_SqlSentence,
                    new System.Data.SqlClient.SqlParameter("@idProveedorCodigoArticuloProveedor", obj_idProveedorCodigoArticuloProveedor),
                    new System.Data.SqlClient.SqlParameter("@id", _lng_id));
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Failures other than Control_Errores are wrapped before leaving the method, as in
                // the other two methods.
                throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Actualizar_NumeroLinea", true);
            }
            finally
            {
                // Same cleanup as the other methods: close the connection, then dispose the
                // context.
                if (db != null)
                {
                    db.Database.Connection.Close();
                    db.Dispose();
                }
            }
        }
    }
}
