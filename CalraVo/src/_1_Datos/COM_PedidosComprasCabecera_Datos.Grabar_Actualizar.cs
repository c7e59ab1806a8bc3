/*
 * Saves purchase-order header rows in the COM_PedidosComprasCabecera table, using hand-written
 * parameterized SQL run through an Entity Framework context. Grabar looks up the incoming id
 * through Obtener_Modelo_Por_Id and chooses between an UPDATE and an INSERT. It then writes every
 * column and passes before and after snapshots to the trace writer on the same context. The
 * Actualizar_ methods each change a narrow set of columns for one id, without reading the row
 * first and without writing a trace entry. Every method opens its own context, closes and disposes
 * it in finally, and reports failures by throwing Control_Errores rather than through the returned
 * model.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace CalraVo._1_Datos {
    public partial class COM_PedidosComprasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos {
        /// <summary>
        /// Inserts or updates one header. The argument must be a
        /// BrireRio.COM_PedidosComprasCabecera: any other type fails the cast, and null fails when
        /// its id is read. Both cases surface as Control_Errores from the general catch. Returns
        /// the row id and whether the call was an Alta or a Modificar, so callers can tell which
        /// statement ran.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj) {
            // Declared outside the try so that the finally block can close and dispose this same
            // context.
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            // The model returned to the caller; Id and TipoAccion are filled in by whichever
            // branch runs.
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                // One context serves the UPDATE or INSERT and the trace write.
                // Obtener_Modelo_Por_Id is called separately and is not given this context.
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                // A direct cast rather than 'as', so a wrong type throws here instead of turning
                // into a null that fails later.
                BrireRio.COM_PedidosComprasCabecera v_ModelInterno = ((BrireRio.COM_PedidosComprasCabecera)_mdl_obj);
                //Creamos el obj de log pero no añadimos datos
                BrireRio.COM_PedidosComprasCabecera v_ModelLog = new BrireRio.COM_PedidosComprasCabecera();
                //Comprobamos si lo va a dar de alta o a actualizar
                BrireRio.COM_PedidosComprasCabecera v_ModelConsulta_ResultadoSelect = Obtener_Modelo_Por_Id(v_ModelInterno.id, false);
                // A non-null lookup result means a row with this id already exists, so the values
                // go out as an UPDATE. A null result, for example an id of 0 when no row has that
                // id, leads to the INSERT branch.
                if (v_ModelConsulta_ResultadoSelect != null) {
                    // The order of the next two copies matters. The stored row is first copied
                    // into v_ModelLog as the before-image for the trace, and only then are the
                    // incoming values copied over the stored object. Swapping the two copies would
                    // log the new values as the old ones.
                    mdl_Retorno.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificar;
                    //guardamos el registro actual para el log
                    Funciones.CopiarPropiedadesObjetos(v_ModelConsulta_ResultadoSelect, v_ModelLog, false, false);
                    // After this copy the loaded object holds the merged state. That object, not
                    // the incoming model, is the source of every parameter below and the
                    // after-image passed to the trace.
                    Funciones.CopiarPropiedadesObjetos(v_ModelInterno, v_ModelConsulta_ResultadoSelect, false, false);
                    //Lo actualizamos
                    String v_Update =
                        " UPDATE COM_PedidosComprasCabecera SET numeroDocumento=@numeroDocumento,descripcion=@descripcion,idDelegacion=@idDelegacion,idEmpresa=@idEmpresa,fecha=@fecha,guid=@guid,estado=@estado,idProveedor=@idProveedor,idMoneda=@idMoneda,idImpuestoCabecera=@idImpuestoCabecera,descuentoProntoPago=@descuentoProntoPago,descuentoFinalFactura=@descuentoFinalFactura,idEmpleado=@idEmpleado,referencia=@referencia,fechaPrevista=@fechaPrevista,idPredefinidoCabecera_Pedido=@idPredefinidoCabecera_Pedido,idPredefinidoCabecera_Cancelacion=@idPredefinidoCabecera_Cancelacion,idPredefinidoCabecera_Anulacion=@idPredefinidoCabecera_Anulacion,idClaveAnalitica=@idClaveAnalitica,recargo=@recargo,situacion=@situacion,autorizado=@autorizado,fechaBorrado=@fechaBorrado,observaciones=@observaciones,total=@total,total_baseImponible=@total_baseImponible,total_bruto=@total_bruto,total_descuentoFinalFactura=@total_descuentoFinalFactura,total_descuentoProntoPago=@total_descuentoProntoPago,total_impuesto=@total_impuesto,total_recargo=@total_recargo WHERE id=@id";
                    // One parameter per SET column, plus @id. guid, estado, referencia and
                    // observaciones, and every field read through HasValue, become DBNull.Value
                    // when empty, so the column is set to SQL NULL; the remaining fields are
                    // passed as they stand. The names must match the placeholders in v_Update
                    // exactly, so adding a column means editing both.
                    dynamic[] ag_Parametros = new dynamic[]{
                            new System.Data.SqlClient.SqlParameter("@numeroDocumento",  v_ModelConsulta_ResultadoSelect.numeroDocumento),
                            new System.Data.SqlClient.SqlParameter("@descripcion",  v_ModelConsulta_ResultadoSelect.descripcion),
                            new System.Data.SqlClient.SqlParameter("@idDelegacion",  v_ModelConsulta_ResultadoSelect.idDelegacion),
                            new System.Data.SqlClient.SqlParameter("@idEmpresa",  v_ModelConsulta_ResultadoSelect.idEmpresa),
                            new System.Data.SqlClient.SqlParameter("@fecha",  v_ModelConsulta_ResultadoSelect.fecha),
                            (v_ModelConsulta_ResultadoSelect.guid!=null?new System.Data.SqlClient.SqlParameter("@guid",  v_ModelConsulta_ResultadoSelect.guid):new System.Data.SqlClient.SqlParameter("@guid",  System.DBNull.Value)),
                            (v_ModelConsulta_ResultadoSelect.estado!=null?new System.Data.SqlClient.SqlParameter("@estado",  v_ModelConsulta_ResultadoSelect.estado):new System.Data.SqlClient.SqlParameter("@estado",  System.DBNull.Value)),
                            new System.Data.SqlClient.SqlParameter("@idProveedor",  v_ModelConsulta_ResultadoSelect.idProveedor),
                            new System.Data.SqlClient.SqlParameter("@idMoneda",  v_ModelConsulta_ResultadoSelect.idMoneda),
                            new System.Data.SqlClient.SqlParameter("@idImpuestoCabecera",  v_ModelConsulta_ResultadoSelect.idImpuestoCabecera),
                            v_ModelConsulta_ResultadoSelect.descuentoProntoPago.HasValue?new System.Data.SqlClient.SqlParameter("@descuentoProntoPago",  v_ModelConsulta_ResultadoSelect.descuentoProntoPago.Value):new System.Data.SqlClient.SqlParameter("@descuentoProntoPago",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.descuentoFinalFactura.HasValue?new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura",  v_ModelConsulta_ResultadoSelect.descuentoFinalFactura.Value):new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idEmpleado.HasValue?new System.Data.SqlClient.SqlParameter("@idEmpleado",  v_ModelConsulta_ResultadoSelect.idEmpleado.Value):new System.Data.SqlClient.SqlParameter("@idEmpleado",  System.DBNull.Value),
                            (v_ModelConsulta_ResultadoSelect.referencia!=null?new System.Data.SqlClient.SqlParameter("@referencia",  v_ModelConsulta_ResultadoSelect.referencia):new System.Data.SqlClient.SqlParameter("@referencia",  System.DBNull.Value)),
                            v_ModelConsulta_ResultadoSelect.fechaPrevista.HasValue?new System.Data.SqlClient.SqlParameter("@fechaPrevista",  v_ModelConsulta_ResultadoSelect.fechaPrevista.Value):new System.Data.SqlClient.SqlParameter("@fechaPrevista",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Pedido.HasValue?new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Pedido",  v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Pedido.Value):new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Pedido",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Cancelacion.HasValue?new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Cancelacion",  v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Cancelacion.Value):new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Cancelacion",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Anulacion.HasValue?new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Anulacion",  v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Anulacion.Value):new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Anulacion",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idClaveAnalitica.HasValue?new System.Data.SqlClient.SqlParameter("@idClaveAnalitica",  v_ModelConsulta_ResultadoSelect.idClaveAnalitica.Value):new System.Data.SqlClient.SqlParameter("@idClaveAnalitica",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.recargo.HasValue?new System.Data.SqlClient.SqlParameter("@recargo",  v_ModelConsulta_ResultadoSelect.recargo.Value):new System.Data.SqlClient.SqlParameter("@recargo",  System.DBNull.Value),
                            new System.Data.SqlClient.SqlParameter("@situacion",  v_ModelConsulta_ResultadoSelect.situacion),
                            v_ModelConsulta_ResultadoSelect.autorizado.HasValue?new System.Data.SqlClient.SqlParameter("@autorizado",  v_ModelConsulta_ResultadoSelect.autorizado.Value):new System.Data.SqlClient.SqlParameter("@autorizado",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.fechaBorrado.HasValue?new System.Data.SqlClient.SqlParameter("@fechaBorrado",  v_ModelConsulta_ResultadoSelect.fechaBorrado.Value):new System.Data.SqlClient.SqlParameter("@fechaBorrado",  System.DBNull.Value),
                            (v_ModelConsulta_ResultadoSelect.observaciones!=null?new System.Data.SqlClient.SqlParameter("@observaciones",  v_ModelConsulta_ResultadoSelect.observaciones):new System.Data.SqlClient.SqlParameter("@observaciones",  System.DBNull.Value)),
                            v_ModelConsulta_ResultadoSelect.total.HasValue?new System.Data.SqlClient.SqlParameter("@total",  v_ModelConsulta_ResultadoSelect.total.Value):new System.Data.SqlClient.SqlParameter("@total",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_baseImponible.HasValue?new System.Data.SqlClient.SqlParameter("@total_baseImponible",  v_ModelConsulta_ResultadoSelect.total_baseImponible.Value):new System.Data.SqlClient.SqlParameter("@total_baseImponible",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_bruto.HasValue?new System.Data.SqlClient.SqlParameter("@total_bruto",  v_ModelConsulta_ResultadoSelect.total_bruto.Value):new System.Data.SqlClient.SqlParameter("@total_bruto",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_descuentoFinalFactura.HasValue?new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura",  v_ModelConsulta_ResultadoSelect.total_descuentoFinalFactura.Value):new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_descuentoProntoPago.HasValue?new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago",  v_ModelConsulta_ResultadoSelect.total_descuentoProntoPago.Value):new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_impuesto.HasValue?new System.Data.SqlClient.SqlParameter("@total_impuesto",  v_ModelConsulta_ResultadoSelect.total_impuesto.Value):new System.Data.SqlClient.SqlParameter("@total_impuesto",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_recargo.HasValue?new System.Data.SqlClient.SqlParameter("@total_recargo",  v_ModelConsulta_ResultadoSelect.total_recargo.Value):new System.Data.SqlClient.SqlParameter("@total_recargo",  System.DBNull.Value),
                            new System.Data.SqlClient.SqlParameter("@id",  v_ModelConsulta_ResultadoSelect.id)
                        };
                    // Runs the statement directly against the database. The affected-row count it
                    // returns is not checked.
                    v_EntidadesDB.Database.ExecuteSqlCommand(v_Update, ag_Parametros);
                    // Reports the key of the existing row back to the caller.
                    mdl_Retorno.Id = v_ModelConsulta_ResultadoSelect.id;
                } else {
                    // A fresh object is needed because the lookup returned null. It becomes the
                    // after-image for the trace, while v_ModelLog stays an empty, never-filled
                    // instance that serves as the before-image of an insert.
                    v_ModelConsulta_ResultadoSelect = new BrireRio.COM_PedidosComprasCabecera();
                    //Alta registro
                    mdl_Retorno.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Alta;
                    //Pasamos el objeto interno al de consulta
                    Funciones.CopiarPropiedadesObjetos(v_ModelInterno, v_ModelConsulta_ResultadoSelect, false, false);
                    // The column list leaves out id, and OUTPUT INSERTED.id makes the INSERT
                    // return the new row's id as a one-row result set.
                    String v_Insert =
                         " INSERT INTO COM_PedidosComprasCabecera (numeroDocumento,descripcion,idDelegacion,idEmpresa,fecha,guid,estado,idProveedor,idMoneda,idImpuestoCabecera,descuentoProntoPago,descuentoFinalFactura,idEmpleado,referencia,fechaPrevista,idPredefinidoCabecera_Pedido,idPredefinidoCabecera_Cancelacion,idPredefinidoCabecera_Anulacion,idClaveAnalitica,recargo,situacion,autorizado,fechaBorrado,observaciones,total,total_baseImponible,total_bruto,total_descuentoFinalFactura,total_descuentoProntoPago,total_impuesto,total_recargo )" +
                         " OUTPUT INSERTED.id VALUES " +
                         " ( @numeroDocumento,@descripcion,@idDelegacion,@idEmpresa,@fecha,@guid,@estado,@idProveedor,@idMoneda,@idImpuestoCabecera,@descuentoProntoPago,@descuentoFinalFactura,@idEmpleado,@referencia,@fechaPrevista,@idPredefinidoCabecera_Pedido,@idPredefinidoCabecera_Cancelacion,@idPredefinidoCabecera_Anulacion,@idClaveAnalitica,@recargo,@situacion,@autorizado,@fechaBorrado,@observaciones,@total,@total_baseImponible,@total_bruto,@total_descuentoFinalFactura,@total_descuentoProntoPago,@total_impuesto,@total_recargo ) ";
                    // Same null-to-DBNull mapping as the UPDATE branch, without @id. The
                    // parameters are bound by name, so their order does not have to follow the
                    // VALUES list.
                    dynamic[] ag_Parametros = new dynamic[]{
                            new SqlParameter("@numeroDocumento",  v_ModelConsulta_ResultadoSelect.numeroDocumento),
                            new SqlParameter("@descripcion",  v_ModelConsulta_ResultadoSelect.descripcion),
                            new SqlParameter("@idDelegacion",  v_ModelConsulta_ResultadoSelect.idDelegacion),
                            new SqlParameter("@idEmpresa",  v_ModelConsulta_ResultadoSelect.idEmpresa),
                            new SqlParameter("@fecha",  v_ModelConsulta_ResultadoSelect.fecha),
                            (v_ModelConsulta_ResultadoSelect.guid!=null?new System.Data.SqlClient.SqlParameter("@guid",  v_ModelConsulta_ResultadoSelect.guid):new System.Data.SqlClient.SqlParameter("@guid",  System.DBNull.Value)),
                            (v_ModelConsulta_ResultadoSelect.estado!=null?new System.Data.SqlClient.SqlParameter("@estado",  v_ModelConsulta_ResultadoSelect.estado):new System.Data.SqlClient.SqlParameter("@estado",  System.DBNull.Value)),
                            new SqlParameter("@idProveedor",  v_ModelConsulta_ResultadoSelect.idProveedor),
                            new SqlParameter("@idMoneda",  v_ModelConsulta_ResultadoSelect.idMoneda),
                            new SqlParameter("@idImpuestoCabecera",  v_ModelConsulta_ResultadoSelect.idImpuestoCabecera),
                            v_ModelConsulta_ResultadoSelect.descuentoProntoPago.HasValue?new SqlParameter("@descuentoProntoPago",  v_ModelConsulta_ResultadoSelect.descuentoProntoPago.Value):new System.Data.SqlClient.SqlParameter("@descuentoProntoPago",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.descuentoFinalFactura.HasValue?new SqlParameter("@descuentoFinalFactura",  v_ModelConsulta_ResultadoSelect.descuentoFinalFactura.Value):new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idEmpleado.HasValue?new SqlParameter("@idEmpleado",  v_ModelConsulta_ResultadoSelect.idEmpleado.Value):new System.Data.SqlClient.SqlParameter("@idEmpleado",  System.DBNull.Value),
                            (v_ModelConsulta_ResultadoSelect.referencia!=null?new System.Data.SqlClient.SqlParameter("@referencia",  v_ModelConsulta_ResultadoSelect.referencia):new System.Data.SqlClient.SqlParameter("@referencia",  System.DBNull.Value)),
                            v_ModelConsulta_ResultadoSelect.fechaPrevista.HasValue?new SqlParameter("@fechaPrevista",  v_ModelConsulta_ResultadoSelect.fechaPrevista.Value):new System.Data.SqlClient.SqlParameter("@fechaPrevista",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Pedido.HasValue?new SqlParameter("@idPredefinidoCabecera_Pedido",  v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Pedido.Value):new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Pedido",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Cancelacion.HasValue?new SqlParameter("@idPredefinidoCabecera_Cancelacion",  v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Cancelacion.Value):new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Cancelacion",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Anulacion.HasValue?new SqlParameter("@idPredefinidoCabecera_Anulacion",  v_ModelConsulta_ResultadoSelect.idPredefinidoCabecera_Anulacion.Value):new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_Anulacion",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.idClaveAnalitica.HasValue?new SqlParameter("@idClaveAnalitica",  v_ModelConsulta_ResultadoSelect.idClaveAnalitica.Value):new System.Data.SqlClient.SqlParameter("@idClaveAnalitica",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.recargo.HasValue?new SqlParameter("@recargo",  v_ModelConsulta_ResultadoSelect.recargo.Value):new System.Data.SqlClient.SqlParameter("@recargo",  System.DBNull.Value),
                            new SqlParameter("@situacion",  v_ModelConsulta_ResultadoSelect.situacion),
                            v_ModelConsulta_ResultadoSelect.autorizado.HasValue?new SqlParameter("@autorizado",  v_ModelConsulta_ResultadoSelect.autorizado.Value):new System.Data.SqlClient.SqlParameter("@autorizado",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.fechaBorrado.HasValue?new SqlParameter("@fechaBorrado",  v_ModelConsulta_ResultadoSelect.fechaBorrado.Value):new System.Data.SqlClient.SqlParameter("@fechaBorrado",  System.DBNull.Value),
                            (v_ModelConsulta_ResultadoSelect.observaciones!=null?new System.Data.SqlClient.SqlParameter("@observaciones",  v_ModelConsulta_ResultadoSelect.observaciones):new System.Data.SqlClient.SqlParameter("@observaciones",  System.DBNull.Value)),
                            v_ModelConsulta_ResultadoSelect.total.HasValue?new SqlParameter("@total",  v_ModelConsulta_ResultadoSelect.total.Value):new System.Data.SqlClient.SqlParameter("@total",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_baseImponible.HasValue?new SqlParameter("@total_baseImponible",  v_ModelConsulta_ResultadoSelect.total_baseImponible.Value):new System.Data.SqlClient.SqlParameter("@total_baseImponible",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_bruto.HasValue?new SqlParameter("@total_bruto",  v_ModelConsulta_ResultadoSelect.total_bruto.Value):new System.Data.SqlClient.SqlParameter("@total_bruto",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_descuentoFinalFactura.HasValue?new SqlParameter("@total_descuentoFinalFactura",  v_ModelConsulta_ResultadoSelect.total_descuentoFinalFactura.Value):new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_descuentoProntoPago.HasValue?new SqlParameter("@total_descuentoProntoPago",  v_ModelConsulta_ResultadoSelect.total_descuentoProntoPago.Value):new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_impuesto.HasValue?new SqlParameter("@total_impuesto",  v_ModelConsulta_ResultadoSelect.total_impuesto.Value):new System.Data.SqlClient.SqlParameter("@total_impuesto",  System.DBNull.Value),
                            v_ModelConsulta_ResultadoSelect.total_recargo.HasValue?new SqlParameter("@total_recargo",  v_ModelConsulta_ResultadoSelect.total_recargo.Value):new System.Data.SqlClient.SqlParameter("@total_recargo",  System.DBNull.Value)
                        };
                    // SqlQuery<long> reads the OUTPUT row, and Single() requires exactly one row.
                    // The key is written back onto the object so that both the trace and the
                    // caller see it. The column must read as a 64-bit integer for this
                    // materialization to succeed.
                    v_ModelConsulta_ResultadoSelect.id = v_EntidadesDB.Database.SqlQuery<long>(v_Insert, ag_Parametros).Single();
                    // Mirrors the UPDATE branch so the caller gets the key either way; for an
                    // insert, this is the only place the new key becomes known.
                    mdl_Retorno.Id = v_ModelConsulta_ResultadoSelect.id;
                }
                // Runs after both branches, on the same context and before it is disposed. It
                // receives the entity type, the before-image (empty on an insert), the after-image
                // and the action.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(
                    typeof(BrireRio.COM_PedidosComprasCabecera),
                    v_ModelLog,
                    v_ModelConsulta_ResultadoSelect,
                    mdl_Retorno.TipoAccion,
                    v_EntidadesDB);
            } catch (Selsaro_Aplicacion.General.Control_Errores) {
                // Errors already wrapped as Control_Errores pass through unchanged, so the branch
                // below does not wrap them a second time.
                throw;
            } catch (Exception ex) {
                // Any other exception is wrapped together with a location string that names the
                // class and method.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Grabar", true);
            } finally {
                // Runs whether the body completes or throws, so the connection is closed and the
                // context released on each exit from the try.
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            return mdl_Retorno;
        }

        /// <summary>
        /// Sets only estado for one id, without loading the row or writing a trace entry. A null
        /// state is stored as an empty string, not NULL: passing null writes '' to the column. If
        /// no row has the id, nothing changes and the call still returns success.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Estado(Int64 _lng_id, String _str_Estado) {
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                //Lo actualizamos
                String v_Update =
                        " UPDATE COM_PedidosComprasCabecera " +
                        "  set estado=@estado " +
                        " WHERE id=@id ";
                // The row count is ignored here as well, so an id that matches nothing goes
                // unreported.
                v_EntidadesDB.Database.ExecuteSqlCommand(v_Update,
                    new SqlParameter("@estado", (object)_str_Estado ?? String.Empty),
                    new SqlParameter("@id", _lng_id));

            } catch (Selsaro_Aplicacion.General.Control_Errores) {
                throw;
            } catch (Exception ex) {
                // The location string differs in each method, so the wrapped error names where it
                // came from.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Actualizar_Estado", true);
            } finally {
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            // Returns success whenever the statement ran, however many rows it matched.
            return mdl_Retorno;
        }
        /// <summary>
        /// Writes only the situacion column for one id. Any Int32 is accepted; this method does no
        /// range check.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Situacion(Int64 _lng_id, Int32 _int_Situacion) {
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                //Lo actualizamos
                String v_Update =
                        " UPDATE COM_PedidosComprasCabecera " +
                        "  set situacion=@situacion " +
                        " WHERE id=@id ";
                // The parameter type is inferred from the int value, since no DbType is set.
                v_EntidadesDB.Database.ExecuteSqlCommand(v_Update,
                    new SqlParameter("@situacion", _int_Situacion),
                    new SqlParameter("@id", _lng_id));

            } catch (Selsaro_Aplicacion.General.Control_Errores) {
                throw;
            } catch (Exception ex) {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Actualizar_Situacion", true);
            } finally {
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            return mdl_Retorno;
        }
        /// <summary>
        /// Sets the autorizado flag for one id. Grabar sends NULL when the model has no value, but
        /// this method always writes true or false.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Autorizado(Int64 _lng_id, Boolean _bol_Autorizado) {
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                //Lo actualizamos
                String v_Update =
                        " UPDATE COM_PedidosComprasCabecera " +
                        "  set autorizado=@autorizado " +
                        " WHERE id=@id ";
                // A Boolean value is inferred as a bit parameter.
                v_EntidadesDB.Database.ExecuteSqlCommand(v_Update,
                    new SqlParameter("@autorizado", _bol_Autorizado),
                    new SqlParameter("@id", _lng_id));

            } catch (Selsaro_Aplicacion.General.Control_Errores) {
                throw;
            } catch (Exception ex) {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Actualizar_Autorizado", true);
            } finally {
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            return mdl_Retorno;
        }
        /// <summary>
        /// Stores only the date part: .Date drops the time of day, so a value at 17:45 is written
        /// with a time of 00:00. Actualizar_VariosCampos writes fecha without this truncation.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(Int64 _lng_id, DateTime _dtt_Fecha) {
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                //Lo actualizamos
                String v_Update =
                        " UPDATE COM_PedidosComprasCabecera " +
                        "  set fecha=@fecha " +
                        " WHERE id=@id ";
                // Because of .Date, two calls with different times on the same day store the same
                // value.
                v_EntidadesDB.Database.ExecuteSqlCommand(v_Update,
                    new SqlParameter("@fecha", _dtt_Fecha.Date),
                    new SqlParameter("@id", _lng_id));

            } catch (Selsaro_Aplicacion.General.Control_Errores) {
                throw;
            } catch (Exception ex) {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Actualizar_Fecha", true);
            } finally {
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            return mdl_Retorno;
        }
        /// <summary>
        /// Rewrites the header fields that feed the totals (supplier, tax header, currency, both
        /// discounts, recargo and date) in one statement, so they change together for the id.
        /// idMoneda is the only nullable argument, and a null currency sets the column to NULL.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_VariosCampos(
            Int64 _lng_id,
            Int64 _lng_idProveedor,
            Int64 _lng_idImpuestoCabecera,
            Int64? _lng_idMoneda,
            DateTime _dtt_Fecha,
            Decimal _dcm_DescuentoProntoPago,
            Decimal _dcm_DescuentoFinalFactura,
            Boolean _bol_Recargo
            ) {
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                //Lo actualizamos
                String v_Update =
                        " UPDATE COM_PedidosComprasCabecera " +
                        "  set descuentoProntoPago=@descuentoProntoPago, descuentoFinalFactura=@descuentoFinalFactura, idProveedor=@idProveedor, idImpuestoCabecera=@idImpuestoCabecera, idMoneda=@idMoneda, recargo=@recargo, fecha=@fecha " +
                        " WHERE id=@id ";
                // The (object) cast in the idMoneda ternary is needed because long and DBNull have
                // no common type; without it the expression would not compile. fecha goes in with
                // its time part intact.
                v_EntidadesDB.Database.ExecuteSqlCommand(v_Update,
                    new SqlParameter("@descuentoProntoPago", _dcm_DescuentoProntoPago),
                    new SqlParameter("@descuentoFinalFactura", _dcm_DescuentoFinalFactura),
                    new SqlParameter("@idProveedor", _lng_idProveedor),
                    new SqlParameter("@idImpuestoCabecera", _lng_idImpuestoCabecera),
                    new SqlParameter("@idMoneda", _lng_idMoneda.HasValue ? (object)_lng_idMoneda.Value : System.DBNull.Value),
                    new SqlParameter("@recargo", _bol_Recargo),
                    new SqlParameter("@fecha", _dtt_Fecha),
                    new SqlParameter("@id", _lng_id));

            } catch (Selsaro_Aplicacion.General.Control_Errores) {
                throw;
            } catch (Exception ex) {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Actualizar_VariosCampos", true);
            } finally {
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            return mdl_Retorno;
        }
        /// <summary>
        /// Stores seven totals exactly as given. This method does no arithmetic and does not check
        /// that total matches the other amounts.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_Totales(
            Int64 _lng_id,
            Decimal _dcm_total_bruto,
            Decimal _dcm_total_descuentoProntoPago,
            Decimal _dcm_total_descuentoFinalFactura,
            Decimal _dcm_total_baseImponible,
            Decimal _dcm_total_impuesto,
            Decimal _dcm_total_recargo,
            Decimal _dcm_total
            ) {
            BrireRio.Selsaro_Entities v_EntidadesDB = null;
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            mdl_Retorno.TodoCorrecto = true;
            try {
                v_EntidadesDB = new BrireRio.Selsaro_Entities();
                v_EntidadesDB.Configuration.LazyLoadingEnabled = false;
                //Lo actualizamos
                String v_Update =
                        " UPDATE COM_PedidosComprasCabecera " +
                        "  set total_bruto=@total_bruto, total_descuentoProntoPago=@total_descuentoProntoPago, total_descuentoFinalFactura=@total_descuentoFinalFactura, total_baseImponible=@total_baseImponible, total_impuesto=@total_impuesto, total_recargo=@total_recargo, total=@total " +
                        " WHERE id=@id ";
                // Values are bound by name, so the order of the parameters here need not follow
                // the SET list.
                v_EntidadesDB.Database.ExecuteSqlCommand(v_Update,
                    new SqlParameter("@total_bruto", _dcm_total_bruto),
                    new SqlParameter("@total_descuentoProntoPago", _dcm_total_descuentoProntoPago),
                    new SqlParameter("@total_descuentoFinalFactura", _dcm_total_descuentoFinalFactura),
                    new SqlParameter("@total_baseImponible", _dcm_total_baseImponible),
                    new SqlParameter("@total_impuesto", _dcm_total_impuesto),
                    new SqlParameter("@total_recargo", _dcm_total_recargo),
                    new SqlParameter("@total", _dcm_total),
                    new SqlParameter("@id", _lng_id));

            } catch (Exception ex) {
                // This method has a single catch, so an exception of any type, Control_Errores
                // included, is wrapped with this location string.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_PedidosComprasCabecera_Datos/Actualizar_Totales", true);
            } finally {
                // Same cleanup as the other methods: the connection is closed and then the context
                // disposed, on success or failure.
                v_EntidadesDB.Database.Connection.Close();
                v_EntidadesDB.Dispose();
            }
            return mdl_Retorno;
        }
    }
}
