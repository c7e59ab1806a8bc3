using BrireRio;
using System;
using System.Data.Entity;
using System.Linq;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        
        /// <summary>
        /// Saves the given model, which must be a COM_EntradasMercanciaCabecera or the cast throws
        /// and is wrapped as Control_Errores. The existence check on its id picks the branch: a
        /// found row means a 28-parameter UPDATE (27 columns plus the id), and no row means an
        /// INSERT that gets its id back from the database. In both branches the returned model
        /// carries the affected id and whether the action was Modificacion or Alta.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Declared outside the try so the finally block can close and dispose whatever context
            // was created.
            Selsaro_Entities _context = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_dev = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_dev.TodoCorrecto = true;
            try
            {               
                // A fresh context per call; it is used for the SQL and is also passed to the
                // tracing call, so both run on the same connection.
                _context = new Selsaro_Entities();

                // The incoming model is never written to the database directly; its values are
                // first copied onto _mdl_obj_final, and that object is what the parameters read.
                COM_EntradasMercanciaCabecera _mdl_obj_convertido = (COM_EntradasMercanciaCabecera)_mdl_obj;

                // Holds the before-values for tracing. On insert it stays a blank instance, so the
                // trace receives an empty before-state for new rows.
                COM_EntradasMercanciaCabecera _mdl_obj_original = new COM_EntradasMercanciaCabecera();

                // Obtener_Modelo_Por_Id is defined elsewhere in this partial class; a null result
                // is what sends the save down the insert path, so an id that matches no row (for
                // example 0 on a new model) becomes an insert.
                COM_EntradasMercanciaCabecera _mdl_obj_final = Obtener_Modelo_Por_Id(_mdl_obj_convertido.id);
                if (_mdl_obj_final != null)
                {
                    //Es un Update
                    _mdl_dev.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificacion;

                    // Runs before the next copy so the loaded database values are kept in
                    // _mdl_obj_original for the trace before the incoming values overwrite
                    // _mdl_obj_final.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(_mdl_obj_final, _mdl_obj_original);
                    // After this, _mdl_obj_final holds the incoming values but is still the object
                    // loaded by id, and its id is what the WHERE clause uses.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(_mdl_obj_convertido, _mdl_obj_final);

                    // The UPDATE sets all 27 columns in one statement, so every column, including
                    // the totals, takes the incoming model's value; a null nullable property
                    // clears the stored value to NULL rather than leaving it as it was.
                    string _str_SQL = " UPDATE COM_EntradasMercanciaCabecera " +
                                        "   SET " +
                                            " numeroDocumento=@numeroDocumento" +
                                            ", descripcion=@descripcion" +
                                            ", idDelegacion=@idDelegacion" +
                                            ", idEmpresa=@idEmpresa" +
                                            ", fecha=@fecha" +
                                            ", fechaAlbaran=@fechaAlbaran" +
                                            ", guid=@guid" +
                                            ", fechaBorrado=@fechaBorrado" +
                                            ", estado=@estado" +
                                            ", idProveedor=@idProveedor" +
                                            ", idMoneda=@idMoneda" +
                                            ", idImpuestoCabecera=@idImpuestoCabecera" +
                                            ", descuentoProntoPago=@descuentoProntoPago" +
                                            ", descuentoFinalFactura=@descuentoFinalFactura" +
                                            ", idEmpleado=@idEmpleado" +
                                            ", referencia=@referencia" +
                                            ", idPredefinidoCabecera_EntradaMercancia=@idPredefinidoCabecera_EntradaMercancia" +
                                            ", idClaveAnalitica=@idClaveAnalitica" +
                                            ", recargo=@recargo" +
                                            ", observaciones=@observaciones" +
                                            ", total=@total" +
                                            ", total_baseImponible=@total_baseImponible" +
                                            ", total_bruto=@total_bruto" +
                                            ", total_descuentoFinalFactura=@total_descuentoFinalFactura" +
                                            ", total_descuentoProntoPago=@total_descuentoProntoPago" +
                                            ", total_impuesto=@total_impuesto" +
                                            ", total_recargo=@total_recargo";

                    // The row is matched only by id; the parameter for it is the last entry in the
                    // array below.
                    _str_SQL += " WHERE id=@id";

                    // Nullable properties go through HasValue or a null check and map to
                    // DBNull.Value, because ADO.NET treats a SqlParameter whose Value is null as
                    // not supplied and the command would fail. For example, fechaBorrado without a
                    // value sends SQL NULL, while fechaBorrado set to a date sends that date. The
                    // first six parameters and the three foreign-key ids are passed as they are.
                    object[] _obj_Params = new object[]
								{ 
									
									      new System.Data.SqlClient.SqlParameter("@numeroDocumento", _mdl_obj_final.numeroDocumento),
									      new System.Data.SqlClient.SqlParameter("@descripcion", _mdl_obj_final.descripcion),
									      new System.Data.SqlClient.SqlParameter("@idDelegacion", _mdl_obj_final.idDelegacion),
									      new System.Data.SqlClient.SqlParameter("@idEmpresa", _mdl_obj_final.idEmpresa),
									      new System.Data.SqlClient.SqlParameter("@fecha", _mdl_obj_final.fecha),
									      new System.Data.SqlClient.SqlParameter("@fechaAlbaran", _mdl_obj_final.fechaAlbaran),
									      _mdl_obj_final.guid!= null?new System.Data.SqlClient.SqlParameter("@guid", _mdl_obj_final.guid)   :new System.Data.SqlClient.SqlParameter("@guid", DBNull.Value),
									      _mdl_obj_final.fechaBorrado.HasValue?new System.Data.SqlClient.SqlParameter("@fechaBorrado", _mdl_obj_final.fechaBorrado.Value)   :new System.Data.SqlClient.SqlParameter("@fechaBorrado", DBNull.Value),
									      _mdl_obj_final.estado!= null?new System.Data.SqlClient.SqlParameter("@estado", _mdl_obj_final.estado)   :new System.Data.SqlClient.SqlParameter("@estado", DBNull.Value),
									      new System.Data.SqlClient.SqlParameter("@idProveedor", _mdl_obj_final.idProveedor),
									      new System.Data.SqlClient.SqlParameter("@idMoneda", _mdl_obj_final.idMoneda),
									      new System.Data.SqlClient.SqlParameter("@idImpuestoCabecera", _mdl_obj_final.idImpuestoCabecera),
									      _mdl_obj_final.descuentoProntoPago.HasValue?new System.Data.SqlClient.SqlParameter("@descuentoProntoPago", _mdl_obj_final.descuentoProntoPago.Value)   :new System.Data.SqlClient.SqlParameter("@descuentoProntoPago", DBNull.Value),
									      _mdl_obj_final.descuentoFinalFactura.HasValue?new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura", _mdl_obj_final.descuentoFinalFactura.Value)   :new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura", DBNull.Value),
									      _mdl_obj_final.idEmpleado.HasValue?new System.Data.SqlClient.SqlParameter("@idEmpleado", _mdl_obj_final.idEmpleado.Value)   :new System.Data.SqlClient.SqlParameter("@idEmpleado", DBNull.Value),
									      _mdl_obj_final.referencia!= null?new System.Data.SqlClient.SqlParameter("@referencia", _mdl_obj_final.referencia)   :new System.Data.SqlClient.SqlParameter("@referencia", DBNull.Value),
									      _mdl_obj_final.idPredefinidoCabecera_EntradaMercancia.HasValue?new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_EntradaMercancia", _mdl_obj_final.idPredefinidoCabecera_EntradaMercancia.Value)   :new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_EntradaMercancia", DBNull.Value),
									      _mdl_obj_final.idClaveAnalitica.HasValue?new System.Data.SqlClient.SqlParameter("@idClaveAnalitica", _mdl_obj_final.idClaveAnalitica.Value)   :new System.Data.SqlClient.SqlParameter("@idClaveAnalitica", DBNull.Value),
									      _mdl_obj_final.recargo.HasValue?new System.Data.SqlClient.SqlParameter("@recargo", _mdl_obj_final.recargo.Value)   :new System.Data.SqlClient.SqlParameter("@recargo", DBNull.Value),
									      _mdl_obj_final.observaciones!= null?new System.Data.SqlClient.SqlParameter("@observaciones", _mdl_obj_final.observaciones)   :new System.Data.SqlClient.SqlParameter("@observaciones", DBNull.Value),
									      _mdl_obj_final.total.HasValue?new System.Data.SqlClient.SqlParameter("@total", _mdl_obj_final.total.Value)   :new System.Data.SqlClient.SqlParameter("@total", DBNull.Value),
									      _mdl_obj_final.total_baseImponible.HasValue?new System.Data.SqlClient.SqlParameter("@total_baseImponible", _mdl_obj_final.total_baseImponible.Value)   :new System.Data.SqlClient.SqlParameter("@total_baseImponible", DBNull.Value),
									      _mdl_obj_final.total_bruto.HasValue?new System.Data.SqlClient.SqlParameter("@total_bruto", _mdl_obj_final.total_bruto.Value)   :new System.Data.SqlClient.SqlParameter("@total_bruto", DBNull.Value),
									      _mdl_obj_final.total_descuentoFinalFactura.HasValue?new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura", _mdl_obj_final.total_descuentoFinalFactura.Value)   :new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura", DBNull.Value),
									      _mdl_obj_final.total_descuentoProntoPago.HasValue?new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago", _mdl_obj_final.total_descuentoProntoPago.Value)   :new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago", DBNull.Value),
									      _mdl_obj_final.total_impuesto.HasValue?new System.Data.SqlClient.SqlParameter("@total_impuesto", _mdl_obj_final.total_impuesto.Value)   :new System.Data.SqlClient.SqlParameter("@total_impuesto", DBNull.Value),
									      _mdl_obj_final.total_recargo.HasValue?new System.Data.SqlClient.SqlParameter("@total_recargo", _mdl_obj_final.total_recargo.Value)   :new System.Data.SqlClient.SqlParameter("@total_recargo", DBNull.Value),
									      new System.Data.SqlClient.SqlParameter("@id",_mdl_obj_final.id)
								};

                    // The affected-row count is ignored; the row was just found by id, so one row
                    // is expected to change.
                    _context.Database.ExecuteSqlCommand(_str_SQL, _obj_Params);
                    // The id reported back is the existing one, unchanged by the update.
                    _mdl_dev.Id = _mdl_obj_final.id;
                }
                else
                {
                    //Es Insert
                    _mdl_obj_final = new COM_EntradasMercanciaCabecera();
                    // Alta marks this as a new record both for the caller and for the tracing call
                    // below.
                    _mdl_dev.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Alta;

                    // Only one copy is needed here, since there are no earlier values to keep.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(_mdl_obj_convertido, _mdl_obj_final);

                    // The id column is left out, so the database assigns it. OUTPUT INSERTED.id
                    // makes the INSERT return a one-row, one-column result with the new id, which
                    // is why it is run as a query rather than as a command.
                    string _str_SQL = " INSERT INTO COM_EntradasMercanciaCabecera ( " +
                                            "numeroDocumento" +
                                            " , descripcion" +
                                            " , idDelegacion" +
                                            " , idEmpresa" +
                                            " , fecha" +
                                            " , fechaAlbaran" +
                                            " , guid" +
                                            " , fechaBorrado" +
                                            " , estado" +
                                            " , idProveedor" +
                                            " , idMoneda" +
                                            " , idImpuestoCabecera" +
                                            " , descuentoProntoPago" +
                                            " , descuentoFinalFactura" +
                                            " , idEmpleado" +
                                            " , referencia" +
                                            " , idPredefinidoCabecera_EntradaMercancia" +
                                            " , idClaveAnalitica" +
                                            " , recargo" +
                                            " , observaciones" +
                                            " , total" +
                                            " , total_baseImponible" +
                                            " , total_bruto" +
                                            " , total_descuentoFinalFactura" +
                                            " , total_descuentoProntoPago" +
                                            " , total_impuesto" +
                                            " , total_recargo" +
                                         " )" +
                                            " OUTPUT INSERTED.id" +
                                         " VALUES " +
                                            " ( " +
                                            "@numeroDocumento" +
                                            ",@descripcion" +
                                            ",@idDelegacion" +
                                            ",@idEmpresa" +
                                            ",@fecha" +
                                            ",@fechaAlbaran" +
                                            ",@guid" +
                                            ",@fechaBorrado" +
                                            ",@estado" +
                                            ",@idProveedor" +
                                            ",@idMoneda" +
                                            ",@idImpuestoCabecera" +
                                            ",@descuentoProntoPago" +
                                            ",@descuentoFinalFactura" +
                                            ",@idEmpleado" +
                                            ",@referencia" +
                                            ",@idPredefinidoCabecera_EntradaMercancia" +
                                            ",@idClaveAnalitica" +
                                            ",@recargo" +
                                            ",@observaciones" +
                                            ",@total" +
                                            ",@total_baseImponible" +
                                            ",@total_bruto" +
                                            ",@total_descuentoFinalFactura" +
                                            ",@total_descuentoProntoPago" +
                                            ",@total_impuesto" +
                                            ",@total_recargo" +
                                         " )";

                    // Same parameters and null handling as the update branch, minus @id, since the
                    // id only exists once the insert runs.
                    object[] _obj_Params = new object[]
								{ 
									
									      new System.Data.SqlClient.SqlParameter("@numeroDocumento", _mdl_obj_final.numeroDocumento),
									      new System.Data.SqlClient.SqlParameter("@descripcion", _mdl_obj_final.descripcion),
									      new System.Data.SqlClient.SqlParameter("@idDelegacion", _mdl_obj_final.idDelegacion),
									      new System.Data.SqlClient.SqlParameter("@idEmpresa", _mdl_obj_final.idEmpresa),
									      new System.Data.SqlClient.SqlParameter("@fecha", _mdl_obj_final.fecha),
									      new System.Data.SqlClient.SqlParameter("@fechaAlbaran", _mdl_obj_final.fechaAlbaran),
									      _mdl_obj_final.guid!= null?new System.Data.SqlClient.SqlParameter("@guid", _mdl_obj_final.guid)   :new System.Data.SqlClient.SqlParameter("@guid", DBNull.Value),
									      _mdl_obj_final.fechaBorrado.HasValue?new System.Data.SqlClient.SqlParameter("@fechaBorrado", _mdl_obj_final.fechaBorrado.Value)   :new System.Data.SqlClient.SqlParameter("@fechaBorrado", DBNull.Value),
									      _mdl_obj_final.estado!= null?new System.Data.SqlClient.SqlParameter("@estado", _mdl_obj_final.estado)   :new System.Data.SqlClient.SqlParameter("@estado", DBNull.Value),
									      new System.Data.SqlClient.SqlParameter("@idProveedor", _mdl_obj_final.idProveedor),
									      new System.Data.SqlClient.SqlParameter("@idMoneda", _mdl_obj_final.idMoneda),
									      new System.Data.SqlClient.SqlParameter("@idImpuestoCabecera", _mdl_obj_final.idImpuestoCabecera),
									      _mdl_obj_final.descuentoProntoPago.HasValue?new System.Data.SqlClient.SqlParameter("@descuentoProntoPago", _mdl_obj_final.descuentoProntoPago.Value)   :new System.Data.SqlClient.SqlParameter("@descuentoProntoPago", DBNull.Value),
									      _mdl_obj_final.descuentoFinalFactura.HasValue?new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura", _mdl_obj_final.descuentoFinalFactura.Value)   :new System.Data.SqlClient.SqlParameter("@descuentoFinalFactura", DBNull.Value),
									      _mdl_obj_final.idEmpleado.HasValue?new System.Data.SqlClient.SqlParameter("@idEmpleado", _mdl_obj_final.idEmpleado.Value)   :new System.Data.SqlClient.SqlParameter("@idEmpleado", DBNull.Value),
									      _mdl_obj_final.referencia!= null?new System.Data.SqlClient.SqlParameter("@referencia", _mdl_obj_final.referencia)   :new System.Data.SqlClient.SqlParameter("@referencia", DBNull.Value),
									      _mdl_obj_final.idPredefinidoCabecera_EntradaMercancia.HasValue?new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_EntradaMercancia", _mdl_obj_final.idPredefinidoCabecera_EntradaMercancia.Value)   :new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera_EntradaMercancia", DBNull.Value),
									      _mdl_obj_final.idClaveAnalitica.HasValue?new System.Data.SqlClient.SqlParameter("@idClaveAnalitica", _mdl_obj_final.idClaveAnalitica.Value)   :new System.Data.SqlClient.SqlParameter("@idClaveAnalitica", DBNull.Value),
									      _mdl_obj_final.recargo.HasValue?new System.Data.SqlClient.SqlParameter("@recargo", _mdl_obj_final.recargo.Value)   :new System.Data.SqlClient.SqlParameter("@recargo", DBNull.Value),
									      _mdl_obj_final.observaciones!= null?new System.Data.SqlClient.SqlParameter("@observaciones", _mdl_obj_final.observaciones)   :new System.Data.SqlClient.SqlParameter("@observaciones", DBNull.Value),
									      _mdl_obj_final.total.HasValue?new System.Data.SqlClient.SqlParameter("@total", _mdl_obj_final.total.Value)   :new System.Data.SqlClient.SqlParameter("@total", DBNull.Value),
									      _mdl_obj_final.total_baseImponible.HasValue?new System.Data.SqlClient.SqlParameter("@total_baseImponible", _mdl_obj_final.total_baseImponible.Value)   :new System.Data.SqlClient.SqlParameter("@total_baseImponible", DBNull.Value),
									      _mdl_obj_final.total_bruto.HasValue?new System.Data.SqlClient.SqlParameter("@total_bruto", _mdl_obj_final.total_bruto.Value)   :new System.Data.SqlClient.SqlParameter("@total_bruto", DBNull.Value),
									      _mdl_obj_final.total_descuentoFinalFactura.HasValue?new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura", _mdl_obj_final.total_descuentoFinalFactura.Value)   :new System.Data.SqlClient.SqlParameter("@total_descuentoFinalFactura", DBNull.Value),
									      _mdl_obj_final.total_descuentoProntoPago.HasValue?new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago", _mdl_obj_final.total_descuentoProntoPago.Value)   :new System.Data.SqlClient.SqlParameter("@total_descuentoProntoPago", DBNull.Value),
									      _mdl_obj_final.total_impuesto.HasValue?new System.Data.SqlClient.SqlParameter("@total_impuesto", _mdl_obj_final.total_impuesto.Value)   :new System.Data.SqlClient.SqlParameter("@total_impuesto", DBNull.Value),
									      _mdl_obj_final.total_recargo.HasValue?new System.Data.SqlClient.SqlParameter("@total_recargo", _mdl_obj_final.total_recargo.Value)   :new System.Data.SqlClient.SqlParameter("@total_recargo", DBNull.Value)
								};

                    // SqlQuery<long> reads the OUTPUT column as a long, and Single throws unless
                    // exactly one row comes back. The new id is written onto _mdl_obj_final so the
                    // trace and the caller both see it.
                    _mdl_obj_final.id = _context.Database.SqlQuery<long>(_str_SQL, _obj_Params).Single();
                    _mdl_dev.Id = _mdl_obj_final.id;
                }

                // Runs for both insert and update, after the SQL has succeeded, on the same
                // context. If it throws, the row is already saved, and the error still surfaces as
                // Control_Errores through the catch blocks below.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_EntradasMercanciaCabecera), _mdl_obj_original, _mdl_obj_final, _mdl_dev.TipoAccion, _context);

                
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Errors already wrapped as Control_Errores, whether by the lookup or the tracing
                // call, are rethrown unchanged so they are not wrapped twice.
                throw;
            }
            catch (Exception _ex)
            {
                // Any other exception is wrapped with the inner exception and a location text of
                // class name plus "/Grabar", which tells apart failures from the different methods
                // in this class.
                throw new Selsaro_Aplicacion.General.Control_Errores("", _ex, typeof(COM_EntradasMercanciaCabecera_Datos).Name + "/Grabar", true);
            }
            finally
            {
                // Runs on success and on failure, so each call releases its own connection and
                // context before returning or propagating the error.
                _context.Database.Connection.Close();
                _context.Dispose();
            }
            return _mdl_dev;

        }

        /// <summary>
        /// Sets only the estado column for the row with the given id. A missing id changes zero
        /// rows and still returns success, since the affected count is not checked.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_Estado(long _lng_id, string _str_Estado)
        {
            Selsaro_Entities _context = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_dev = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_dev.TodoCorrecto = true;
            try
            {
                _context = new BrireRio.Selsaro_Entities();


                string _str_SQL = " UPDATE COM_EntradasMercanciaCabecera " +
                                    "   set estado=@estado ";

                // The id is appended as a number literal; a long's ToString is only digits and an
                // optional minus sign, so the WHERE clause is always a plain numeric comparison.
                _str_SQL += " WHERE id=" + _lng_id.ToString();

                // A null state is sent as an empty string, so this method stores '' where Grabar
                // would store NULL for the same null estado.
                _context.Database.ExecuteSqlCommand(_str_SQL, new System.Data.SqlClient.SqlParameter("@estado", (object)_str_Estado ?? ""));


            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", _ex, typeof(COM_EntradasMercanciaCabecera_Datos).Name + "/Actualizar_Estado", true);
            }
            finally
            {
                _context.Database.Connection.Close();
                _context.Dispose();
            }
            return _mdl_dev;
        }

        /// <summary>
        /// Sets only the fecha column for one id; as with the other partial updates, no lookup or
        /// tracing is done and a missing id is not reported.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(long _lng_id, DateTime _dtt_Fecha)
        {
            Selsaro_Entities _context = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_dev = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_dev.TodoCorrecto = true;
            try
            {
                _context = new BrireRio.Selsaro_Entities();


                string _str_SQL = " UPDATE COM_EntradasMercanciaCabecera " +
                                    "   set fecha=@fecha ";

                _str_SQL += " WHERE id=" + _lng_id.ToString();

                // Only the date part is stored: a value of 14:30 on some day is written as
                // midnight of that same day. Actualizar_VariosCampos, by contrast, passes its date
                // with the time included.
                _context.Database.ExecuteSqlCommand(_str_SQL, new System.Data.SqlClient.SqlParameter("@fecha", _dtt_Fecha.Date));


            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", _ex, typeof(COM_EntradasMercanciaCabecera_Datos).Name + "/Actualizar_Fecha", true);
            }
            finally
            {
                _context.Database.Connection.Close();
                _context.Dispose();
            }
            return _mdl_dev;
        }

        /// <summary>
        /// Updates in one statement the supplier, tax header, currency, date, both discount
        /// percentages and the surcharge flag. It is used when several header fields change at
        /// once, without rewriting the totals or the other columns Grabar would touch.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_VariosCampos(long _lng_id
            , long _lng_idProveedor
            , long _lng_idImpuestoCabecera
            , long? _lng_idMoneda
            , DateTime _dtt_Fecha
            , decimal _dcm_DescuentoProntoPago
            , decimal _dcm_DescuentoFinalFactura
            , bool _bol_Recargo)
        {
            Selsaro_Entities _context = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_dev = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_dev.TodoCorrecto = true;
            try
            {
                _context = new BrireRio.Selsaro_Entities();


                // Values other than the date are written as SQL literals. A decimal's ToString
                // follows the current culture, so under a comma-decimal culture 2.5 comes out as
                // "2,5", and the Replace turns it into "2.5", which SQL reads as a number. A
                // missing currency becomes the NULL keyword, and the bool becomes 1 or 0 for the
                // recargo column.
                string _str_SQL = " UPDATE COM_EntradasMercanciaCabecera " +
                                    "   set descuentoProntoPago="+ _dcm_DescuentoProntoPago.ToString().Replace(",",".") + " " +
                                    " , descuentoFinalFactura=" + _dcm_DescuentoFinalFactura.ToString().Replace(",", ".") + " " +
                                    ", idProveedor=" + _lng_idProveedor.ToString() +
                                    ", idImpuestoCabecera=" + _lng_idImpuestoCabecera.ToString() +
                                    ", idMoneda=" + (_lng_idMoneda.HasValue?_lng_idMoneda.Value.ToString():" NULL ") +
                                    ", recargo=" + (_bol_Recargo ? "1":"0") +
                                    ", fecha=@fecha ";


                // The id goes in as a numeric literal, the same as in the other partial updates.
                _str_SQL += " WHERE id=" + _lng_id.ToString();

                // Only the date travels as a parameter, so its time part is kept, unlike
                // Actualizar_Fecha.
                _context.Database.ExecuteSqlCommand(_str_SQL, new System.Data.SqlClient.SqlParameter("@fecha", _dtt_Fecha));


            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception _ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", _ex, typeof(COM_EntradasMercanciaCabecera_Datos).Name + "/Actualizar_VariosCampos", true);
            }
            finally
            {
                _context.Database.Connection.Close();
                _context.Dispose();
            }
            return _mdl_dev;
        }


        /// <summary>
        /// Overwrites the seven stored totals of one header with values worked out by the caller.
        /// Nothing here checks that total agrees with the other figures; the row simply takes
        /// whatever numbers are passed.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_Totales(
            long _lng_id
            , decimal _dcm_total_bruto
            , decimal _dcm_total_descuentoProntoPago
            , decimal _dcm_total_descuentoFinalFactura
            , decimal _dcm_total_baseImponible
            , decimal _dcm_total_impuesto
            , decimal _dcm_total_recargo
            , decimal _dcm_total)
        {
            Selsaro_Entities _context = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_dev = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_dev.TodoCorrecto = true;
            try
            {
                _context = new BrireRio.Selsaro_Entities();
                // No entities are loaded in this method; the setting only affects this short-lived
                // context.
                _context.Configuration.LazyLoadingEnabled = false;

                // Each decimal is turned into a dot-decimal literal with the same Replace as
                // Actualizar_VariosCampos, so a total of 1234.56 under a comma culture is written
                // as 1234.56 and not as 1234,56, which SQL would read as two values.
                string _str_SQL = " UPDATE COM_EntradasMercanciaCabecera " +
                               "   set total_bruto=" + _dcm_total_bruto.ToString().Replace(",", ".") + "" +
                               ", total_descuentoProntoPago=" + _dcm_total_descuentoProntoPago.ToString().Replace(",", ".") + "" +
                               ", total_descuentoFinalFactura=" + _dcm_total_descuentoFinalFactura.ToString().Replace(",", ".") + "" +
                               ", total_baseImponible=" + _dcm_total_baseImponible.ToString().Replace(",", ".") + "" +
                               ", total_impuesto=" + _dcm_total_impuesto.ToString().Replace(",", ".") + "" +
                               ", total_recargo=" + _dcm_total_recargo.ToString().Replace(",", ".") + "" +
                               ", total=" + _dcm_total.ToString().Replace(",", ".") + "";


                _str_SQL += " WHERE id=" + _lng_id.ToString();

                // Run with no parameters, since every value is already inlined in the text.
                _context.Database.ExecuteSqlCommand(_str_SQL);


            }
            catch (Exception _ex)
            {
                // This method has a single catch, so any exception, including a Control_Errores,
                // is wrapped again with the "/Actualizar_Totales" location.
                throw new Selsaro_Aplicacion.General.Control_Errores("", _ex, typeof(COM_EntradasMercanciaCabecera_Datos).Name + "/Actualizar_Totales", true);
            }
            finally
            {
                _context.Database.Connection.Close();
                _context.Dispose();
            }
            return _mdl_dev;
        }

        /// <summary>
        /// Moves one header to another delegacion by id, changing only that column and returning
        /// success even if no row matched.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Actualizar_Delegacion(
            long _lng_id
            , long _lng_idDelegacion)
        {
            Selsaro_Entities _context = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_dev = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_dev.TodoCorrecto = true;
            try
            {
                _context = new BrireRio.Selsaro_Entities();
                _context.Configuration.LazyLoadingEnabled = false;

                // The delegacion id is a long, so concatenating it yields a plain numeric literal.
                string _str_SQL = " UPDATE COM_EntradasMercanciaCabecera " +
                                    "   set idDelegacion="+_lng_idDelegacion.ToString()+"";
                    

                _str_SQL += " WHERE id=" + _lng_id.ToString();

                // No parameters are passed; both ids are inlined, and the affected-row count is
                // discarded.
                _context.Database.ExecuteSqlCommand(_str_SQL);


            }
            catch (Exception _ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", _ex, typeof(COM_EntradasMercanciaCabecera_Datos).Name + "/Actualizar_Delegacion", true);
            }
            finally
            {
                _context.Database.Connection.Close();
                _context.Dispose();
            }
            return _mdl_dev;
        }
    }
}
