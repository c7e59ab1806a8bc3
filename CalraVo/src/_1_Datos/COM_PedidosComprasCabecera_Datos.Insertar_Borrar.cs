/*
 * Writes and removes rows of the COM_PedidosComprasCabecera table using hand-built, parameterized
 * SQL over a fresh Selsaro_Entities context per call. Insertar adds the header row, reads back its
 * generated id through OUTPUT INSERTED.id, then stamps that id on each attached annex, summary and
 * line model before passing it to that child's own data class. Borrar loads the existing model and
 * detaches related offer requests on the same context. It then tries a physical DELETE and, on a
 * SQL Server constraint conflict, marks the row with fechaBorrado instead, recording traceability
 * either way. The fields at the end are per-instance lists and completion flags, sized from static
 * thread counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using Microsoft.CSharp.RuntimeBinder;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// Inserts the header and then its children in a fixed order: annexes, summary rows, lines.
        /// Each child receives the new header id before its own insert, so the header must be
        /// written first. Returns a result whose Id is the generated key; failures are reported by
        /// throwing Control_Errores.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera)
        {
            // Declared outside the try so the finally block can close and dispose it.
            Selsaro_Entities _db = null;

            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            // Set to true up front and never set to false here; any failure leaves the method as
            // an exception instead.
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // A new context for each call, so nothing is shared with other calls or with the
                // child data classes.
                _db = new Selsaro_Entities();

                // Columns and values are matched by position. Adding a column means adding it
                // here, adding its placeholder at the same position below, and adding a matching
                // SqlParameter.
                string _str_SQL = " INSERT INTO COM_PedidosComprasCabecera (";
                _str_SQL += "numeroDocumento,";
                _str_SQL += "descripcion,";
                _str_SQL += "idDelegacion,";
                _str_SQL += "idEmpresa,";
                _str_SQL += "fecha,";
                _str_SQL += "guid,";
                _str_SQL += "estado,";
                _str_SQL += "idProveedor,";
                _str_SQL += "idMoneda,";
                _str_SQL += "idImpuestoCabecera,";
                _str_SQL += "descuentoProntoPago,";
                _str_SQL += "descuentoFinalFactura,";
                _str_SQL += "idEmpleado,";
                _str_SQL += "referencia,";
                _str_SQL += "fechaPrevista,";
                _str_SQL += "idPredefinidoCabecera_Pedido,";
                _str_SQL += "idPredefinidoCabecera_Cancelacion,";
                _str_SQL += "idPredefinidoCabecera_Anulacion,";
                _str_SQL += "idClaveAnalitica,";
                _str_SQL += "recargo,";
                _str_SQL += "situacion,";
                _str_SQL += "autorizado,";
                _str_SQL += "fechaBorrado,";
                _str_SQL += "observaciones,";
                _str_SQL += "total,";
                _str_SQL += "total_baseImponible,";
                _str_SQL += "total_bruto,";
                _str_SQL += "total_descuentoFinalFactura,";
                _str_SQL += "total_descuentoProntoPago,";
                _str_SQL += "total_impuesto,";
                _str_SQL += "total_recargo )";
                // OUTPUT INSERTED.id makes the INSERT return the generated key as a one-row result
                // set, which is read below as a long.
                _str_SQL += " OUTPUT INSERTED.id VALUES ";
                _str_SQL += " ( ";
                _str_SQL += "@numeroDocumento,";
                _str_SQL += "@descripcion,";
                _str_SQL += "@idDelegacion,";
                _str_SQL += "@idEmpresa,";
                _str_SQL += "@fecha,";
                _str_SQL += "@guid,";
                _str_SQL += "@estado,";
                _str_SQL += "@idProveedor,";
                _str_SQL += "@idMoneda,";
                _str_SQL += "@idImpuestoCabecera,";
                _str_SQL += "@descuentoProntoPago,";
                _str_SQL += "@descuentoFinalFactura,";
                _str_SQL += "@idEmpleado,";
                _str_SQL += "@referencia,";
                _str_SQL += "@fechaPrevista,";
                _str_SQL += "@idPredefinidoCabecera_Pedido,";
                _str_SQL += "@idPredefinidoCabecera_Cancelacion,";
                _str_SQL += "@idPredefinidoCabecera_Anulacion,";
                _str_SQL += "@idClaveAnalitica,";
                _str_SQL += "@recargo,";
                _str_SQL += "@situacion,";
                _str_SQL += "@autorizado,";
                _str_SQL += "@fechaBorrado,";
                _str_SQL += "@observaciones,";
                _str_SQL += "@total,";
                _str_SQL += "@total_baseImponible,";
                _str_SQL += "@total_bruto,";
                _str_SQL += "@total_descuentoFinalFactura,";
                _str_SQL += "@total_descuentoProntoPago,";
                _str_SQL += "@total_impuesto,";
                _str_SQL += "@total_recargo ";
                _str_SQL += " ) ";

                // An object array because SqlQuery takes its parameters as params object[].
                // Nullable members are mapped to DBNull.Value, since ADO.NET sends SQL NULL only
                // for DBNull and not for a null Value. Members passed directly, such as
                // numeroDocumento, descripcion and situacion, have no null check.
                object[] _lstParametros = new object[]
                                    {
                                        new SqlParameter("@numeroDocumento",_mdl_COM_PedidosComprasCabecera.numeroDocumento),
                                        new SqlParameter("@descripcion",_mdl_COM_PedidosComprasCabecera.descripcion),
                                        new SqlParameter("@idDelegacion",_mdl_COM_PedidosComprasCabecera.idDelegacion),
                                        new SqlParameter("@idEmpresa",_mdl_COM_PedidosComprasCabecera.idEmpresa),
                                        new SqlParameter("@fecha",_mdl_COM_PedidosComprasCabecera.fecha),
                                        _mdl_COM_PedidosComprasCabecera.guid==null ? new SqlParameter("@guid",DBNull.Value) : new SqlParameter("@guid",_mdl_COM_PedidosComprasCabecera.guid),
                                        _mdl_COM_PedidosComprasCabecera.estado==null ? new SqlParameter("@estado",DBNull.Value) : new SqlParameter("@estado",_mdl_COM_PedidosComprasCabecera.estado),
                                        new SqlParameter("@idProveedor",_mdl_COM_PedidosComprasCabecera.idProveedor),
                                        new SqlParameter("@idMoneda",_mdl_COM_PedidosComprasCabecera.idMoneda),
                                        new SqlParameter("@idImpuestoCabecera",_mdl_COM_PedidosComprasCabecera.idImpuestoCabecera),
                                        _mdl_COM_PedidosComprasCabecera.descuentoProntoPago==null ? new SqlParameter("@descuentoProntoPago",DBNull.Value) : new SqlParameter("@descuentoProntoPago",_mdl_COM_PedidosComprasCabecera.descuentoProntoPago.Value),
                                        _mdl_COM_PedidosComprasCabecera.descuentoFinalFactura==null ? new SqlParameter("@descuentoFinalFactura",DBNull.Value) : new SqlParameter("@descuentoFinalFactura",_mdl_COM_PedidosComprasCabecera.descuentoFinalFactura.Value),
                                        _mdl_COM_PedidosComprasCabecera.idEmpleado==null ? new SqlParameter("@idEmpleado",DBNull.Value) : new SqlParameter("@idEmpleado",_mdl_COM_PedidosComprasCabecera.idEmpleado.Value),
                                        _mdl_COM_PedidosComprasCabecera.referencia==null ? new SqlParameter("@referencia",DBNull.Value) : new SqlParameter("@referencia",_mdl_COM_PedidosComprasCabecera.referencia),
                                        _mdl_COM_PedidosComprasCabecera.fechaPrevista==null ? new SqlParameter("@fechaPrevista",DBNull.Value) : new SqlParameter("@fechaPrevista",_mdl_COM_PedidosComprasCabecera.fechaPrevista.Value),
                                        _mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido==null ? new SqlParameter("@idPredefinidoCabecera_Pedido",DBNull.Value) : new SqlParameter("@idPredefinidoCabecera_Pedido",_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido.Value),
                                        _mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion==null ? new SqlParameter("@idPredefinidoCabecera_Cancelacion",DBNull.Value) : new SqlParameter("@idPredefinidoCabecera_Cancelacion",_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion.Value),
                                        _mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion==null ? new SqlParameter("@idPredefinidoCabecera_Anulacion",DBNull.Value) : new SqlParameter("@idPredefinidoCabecera_Anulacion",_mdl_COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion.Value),
                                        _mdl_COM_PedidosComprasCabecera.idClaveAnalitica==null ? new SqlParameter("@idClaveAnalitica",DBNull.Value) : new SqlParameter("@idClaveAnalitica",_mdl_COM_PedidosComprasCabecera.idClaveAnalitica.Value),
                                        _mdl_COM_PedidosComprasCabecera.recargo==null ? new SqlParameter("@recargo",DBNull.Value) : new SqlParameter("@recargo",_mdl_COM_PedidosComprasCabecera.recargo.Value),
                                        new SqlParameter("@situacion",_mdl_COM_PedidosComprasCabecera.situacion),
                                        _mdl_COM_PedidosComprasCabecera.autorizado==null ? new SqlParameter("@autorizado",DBNull.Value) : new SqlParameter("@autorizado",_mdl_COM_PedidosComprasCabecera.autorizado.Value),
                                        _mdl_COM_PedidosComprasCabecera.fechaBorrado==null ? new SqlParameter("@fechaBorrado",DBNull.Value) : new SqlParameter("@fechaBorrado",_mdl_COM_PedidosComprasCabecera.fechaBorrado.Value),
                                        _mdl_COM_PedidosComprasCabecera.observaciones==null ? new SqlParameter("@observaciones",DBNull.Value) : new SqlParameter("@observaciones",_mdl_COM_PedidosComprasCabecera.observaciones),
                                        _mdl_COM_PedidosComprasCabecera.total==null ? new SqlParameter("@total",DBNull.Value) : new SqlParameter("@total",_mdl_COM_PedidosComprasCabecera.total.Value),
                                        _mdl_COM_PedidosComprasCabecera.total_baseImponible==null ? new SqlParameter("@total_baseImponible",DBNull.Value) : new SqlParameter("@total_baseImponible",_mdl_COM_PedidosComprasCabecera.total_baseImponible.Value),
                                        _mdl_COM_PedidosComprasCabecera.total_bruto==null ? new SqlParameter("@total_bruto",DBNull.Value) : new SqlParameter("@total_bruto",_mdl_COM_PedidosComprasCabecera.total_bruto.Value),
                                        _mdl_COM_PedidosComprasCabecera.total_descuentoFinalFactura==null ? new SqlParameter("@total_descuentoFinalFactura",DBNull.Value) : new SqlParameter("@total_descuentoFinalFactura",_mdl_COM_PedidosComprasCabecera.total_descuentoFinalFactura.Value),
                                        _mdl_COM_PedidosComprasCabecera.total_descuentoProntoPago==null ? new SqlParameter("@total_descuentoProntoPago",DBNull.Value) : new SqlParameter("@total_descuentoProntoPago",_mdl_COM_PedidosComprasCabecera.total_descuentoProntoPago.Value),
                                        _mdl_COM_PedidosComprasCabecera.total_impuesto==null ? new SqlParameter("@total_impuesto",DBNull.Value) : new SqlParameter("@total_impuesto",_mdl_COM_PedidosComprasCabecera.total_impuesto.Value),
                                        _mdl_COM_PedidosComprasCabecera.total_recargo==null ? new SqlParameter("@total_recargo",DBNull.Value) : new SqlParameter("@total_recargo",_mdl_COM_PedidosComprasCabecera.total_recargo.Value)
                                    };

                // Single() requires exactly one returned row; the OUTPUT clause yields one per
                // inserted row, so a normal insert gives exactly one id.
                _mdl_INTERNO_ValorDevuelto_Modelo.Id = _db.Database.SqlQuery<long>(_str_SQL, _lstParametros).Single();

                // A null or empty collection skips the annex inserts entirely, and the same rule
                // applies to the summary and line collections below.
                if (_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Anexos != null && _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Anexos.Count > 0)
                {
                    COM_PedidosComprasCabecera_Anexos_Datos _obj_COM_PedidosComprasCabecera_Anexos_Datos = new COM_PedidosComprasCabecera_Anexos_Datos();

                    foreach (COM_PedidosComprasCabecera_Anexos _mdl_COM_PedidosComprasCabecera_Anexos in _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Anexos)
                    {
                        // Sets the foreign key on the child model itself, so the caller's objects
                        // carry the new header id after this method returns.
                        _mdl_COM_PedidosComprasCabecera_Anexos.idPedidoCompraCabecera = _mdl_INTERNO_ValorDevuelto_Modelo.Id;
                        _obj_COM_PedidosComprasCabecera_Anexos_Datos.Insertar(_mdl_COM_PedidosComprasCabecera_Anexos);
                    }
                }

                if (_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Resumen != null && _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Resumen.Count > 0)
                {
                    COM_PedidosComprasCabecera_Resumen_Datos _obj_COM_PedidosComprasCabecera_Resumen_Datos = new COM_PedidosComprasCabecera_Resumen_Datos();

                    foreach (COM_PedidosComprasCabecera_Resumen _mdl_COM_PedidosComprasCabecera_Resumen in _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasCabecera_Resumen)
                    {
                        _mdl_COM_PedidosComprasCabecera_Resumen.idPedidoCompraCabecera = _mdl_INTERNO_ValorDevuelto_Modelo.Id;
                        // Summary rows go through Insertar_Final on their data class, whereas
                        // annexes and lines use Insertar.
                        _obj_COM_PedidosComprasCabecera_Resumen_Datos.Insertar_Final(_mdl_COM_PedidosComprasCabecera_Resumen);
                    }
                }

                // Lines are inserted last, after annexes and summary rows, each through the same
                // COM_PedidosComprasLineas_Datos instance.
                if (_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas != null && _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas.Count > 0)
                {
                    COM_PedidosComprasLineas_Datos _obj_COM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();

                    foreach (COM_PedidosComprasLineas _mdl_COM_PedidosComprasLineas in _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas)
                    {
                        _mdl_COM_PedidosComprasLineas.idPedidoCompraCabecera = _mdl_INTERNO_ValorDevuelto_Modelo.Id;
                        _obj_COM_PedidosComprasLineas_Datos.Insertar(_mdl_COM_PedidosComprasLineas);
                    }
                }
            }
            catch (Control_Errores _obj_Control_Errores)
            {
                // Errors already wrapped as Control_Errores are rethrown unchanged, so they are
                // not wrapped a second time by the general handler below.
                throw;
            }
            catch (Exception _gex_Error)
            {
                // Any other exception is wrapped with the location string that identifies this
                // method.
                throw new Control_Errores("", _gex_Error, "COM_PedidosComprasCabecera_Datos/Insertar", true);
            }
            finally
            {
                // Closes the connection explicitly before disposing the context; this runs on
                // success and on every exception path.
                _db.Database.Connection.Close();
                _db.Dispose();
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

 
        /// <summary>
        /// Deletes a header by id, falling back to stamping fechaBorrado when the row is still
        /// referenced. Returns a result with TipoAccion DELETE and Id set to the requested id. This
        /// happens even when no model was found for that id and nothing was deleted.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _db = null;

            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE;

            // Set only when the DELETE fails with SQL error 547; it selects the UPDATE fallback
            // further down.
            bool _bol_QuitarFecha = false;


            try
            {
                _db = new Selsaro_Entities();

                // Turns off lazy loading for this context, so entities materialized through _db do
                // not load navigation properties on access.
                _db.Configuration.LazyLoadingEnabled = false;

                // Loaded before any change so the old state can still be passed to the
                // traceability record after the row is gone.
                COM_PedidosComprasCabecera _mdl_PEDIDO_EDI = this.Obtener_Modelo_Por_Id(_lng_id, false);

                COM_SolicitudesOfertaCabecera_Datos _obj_COM_SolicitudesOfertaCabecera_Datos = new COM_SolicitudesOfertaCabecera_Datos();
                // Runs on the same _db before the null check, so related offer requests are
                // unlinked even when no header model was found for the id.
                _obj_COM_SolicitudesOfertaCabecera_Datos.QuitarRelacion_PedidoCompraCabecera(_lng_id, _db);

                // With no model, neither the DELETE nor the fallback runs, and the method just
                // returns the id.
                if (_mdl_PEDIDO_EDI != null)
                {
                    try
                    {
                        string _str_SQL = " DELETE FROM  COM_PedidosComprasCabecera WHERE id=@id";

                        object[] _lstParametros = new object[]
                                { new SqlParameter("@id",_lng_id)
                                    
                                };

                        // This is a physical delete of the header row; no child tables are touched
                        // in this method.
                        _db.Database.ExecuteSqlCommand(_str_SQL, _lstParametros);

                        // Traceability is written only after the DELETE succeeded, passing null
                        // and the model loaded before the delete.
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_PedidosComprasCabecera), null, _mdl_PEDIDO_EDI, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE, _db);
                    }
                    catch (Exception _ex_Error)
                    {
                        // GetBaseException unwraps nested exceptions from the data layer down to
                        // the innermost one, which is where a SqlException is found.
                        SqlException _ex_ErrorSQL = _ex_Error.GetBaseException() as SqlException;

                        if (_ex_ErrorSQL != null)
                        {
                            if (_ex_ErrorSQL.Errors.Count > 0)
                            {
                                // Only the first SQL error entry decides the outcome. For example,
                                // a DELETE blocked by a row that still references this header
                                // reports number 547 and switches to the fallback.
                                switch (_ex_ErrorSQL.Errors[0].Number)
                                {
                                    case 547:
                                        //FOREIGN KEY
                                        _bol_QuitarFecha = true;

                                        break;
                                    default:
                                        // Inside a catch block, throw rethrows the original
                                        // exception with its stack. The outer handler then wraps
                                        // it in Control_Errores.
                                        throw;
                                }
                            }
                        }
                        else
                        {
                            // Exceptions that are not SQL errors at their base are rethrown the
                            // same way.
                            throw;
                        }
                    }
                }

                // Reached only after a caught 547, which can only happen when the model was
                // non-null, so _mdl_PEDIDO_EDI is set here.
                if (_bol_QuitarFecha == true)
                {
                    // Marks the row instead of removing it, so rows that reference it keep a valid
                    // target.
                    string _str_SQL = " UPDATE COM_PedidosComprasCabecera SET fechaBorrado=@fechaBorrado" +
                        " WHERE id=@id";

                    object[] _lstParametros = new object[]
                                { 
                                    new SqlParameter("@fechaBorrado",DateTime.Now),
                                    new SqlParameter("@id",_lng_id)
                                    
                                };

                    _db.Database.ExecuteSqlCommand(_str_SQL, _lstParametros);

                    // The fallback is recorded with the same DELETE action type as a physical
                    // delete, so the trace does not tell the two apart.
                    Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_PedidosComprasCabecera), null, _mdl_PEDIDO_EDI, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE, _db);
                    
                }

                // Set only if no exception escaped, which covers the physical delete, the fallback
                // update, and the case where no model was found.
                _mdl_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
            }
            catch (Control_Errores _obj_Control_Errores)
            {
                throw;
            }
            catch (Exception _gex_Error)
            {
                // Wraps unexpected errors with the location string for this method, while
                // Control_Errores from above passes through untouched.
                throw new Control_Errores("", _gex_Error, "COM_PedidosComprasCabecera_Datos/Borrar", true);
            }
            finally
            {
                // The same cleanup as in Insertar; it runs after either the delete path or the
                // fallback path.
                _db.Database.Connection.Close();
                _db.Dispose();
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// This overload does nothing and returns null, so callers of it get no result object.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        /// <summary>
        /// Like the two-id overload, this returns null without touching the database.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }


       
        
        // En el método Obtener_Listado_Por hay varios List<T> que no se puede acceder a ellos desde métodos distintos del mismo Thread o que no puede devolver el propio 
        //método de obtener el listado.
        // Por ello, globales para que se puede acceder desde los métodos especiales que se encargan de la paralelización y los threads.

        // Grupo 4 (en Orden) Lista Obtener_Listado_Por
        List<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo = null;
        /// <summary>
        /// Instance fields like this one belong to each data-object instance, while the static
        /// thread counts are shared by all instances.
        /// </summary>
        List<COM_PedidosComprasCabecera_Anexos> g_lst_COM_PedidosComprasCabecera_Anexos_Listado = null;
        /// <summary>
        /// Thread count for the listing group, used at instance construction to size the matching
        /// completion array.
        /// </summary>
        private static int g_int_TotalHilos_Listado = 1;
        /// <summary>
        /// Sized when each instance is constructed from the static count's value at that moment,
        /// here 1 element, all false. Changing the static value later does not resize arrays that
        /// already exist.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Listado = new bool[g_int_TotalHilos_Listado];
        // Grupo 5 (en Orden) Lista Obtener_Listado_Secundario_Por
        List<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_LISTADOSECUNDARIO = null;
        List<COM_PedidosComprasCabecera_Anexos> g_lst_COM_PedidosComprasCabecera_Anexos_ListadoSecundario = null;
        private static int g_int_TotalHilos_ListadoSecundario = 1;
        bool[] g_bol_Hilos_Terminados_ListadoSecundario = new bool[g_int_TotalHilos_ListadoSecundario];
        // Grupo 6 (en Orden) Modelo Obtener_Por
        dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// With 12, each instance gets a 12-element array of false flags, one slot per thread in
        /// this group.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 12;
        bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
        // Grupo 7 (en Orden) Listado Dinamico (Obtener_Por)
        List<Object> g_lst_ListadoDinamico = null;
    
        // Grupo 8 (en Orden) Lista Obtener_PreListado_Por
        List<CalraVo._0_Modelos.INTERNO_COM_PedidosComprasCabecera_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasCabecera_Listado_Modelo_ParaAgregar = null;
        List<COM_PedidosComprasCabecera_Anexos> g_lst_COM_PedidosComprasCabecera_Anexos_ParaAgregar = null;
        /// <summary>
        /// Same single-thread sizing as the listing groups above, giving a one-element flag array.
        /// </summary>
        private static int g_int_TotalHilos_ParaAgregar = 1;
        bool[] g_bol_Hilos_Terminados_ParaAgregar = new bool[g_int_TotalHilos_ParaAgregar];
        // Grupo 9 (en Orden) 
        List<COM_PedidosComprasCabecera> g_lst_COM_PedidosComprasCabecera_SegunListado_PedidoCompraLinea = null;
        List<COM_PedidosComprasLineas> g_lst_COM_PedidosComprasLineas = null;
        /// <summary>
        /// The thread count for the group pairing header models with their purchase-order lines.
        /// </summary>
        private static int g_int_TotalHilos_PedidoCompraLinea = 1;
        bool[] g_bol_Hilos_Terminados_PedidoCompraLinea = new bool[g_int_TotalHilos_PedidoCompraLinea];
        // Grupo 10 (en Orden) Lista Obtener_Listado_Por_PROCESOS
        List<CalraVo._0_Modelos.INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;
        List<COM_PedidosComprasLineas> g_lst_COM_PedidosComprasLineas_PROCESOS = null;
        /// <summary>
        /// Sizes the flag array of the group holding process models and their purchase-order lines.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_PROCESOS_LISTADO = 1;
        bool[] g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO = new bool[g_int_TotalHilos_Obtener_PROCESOS_LISTADO];
        // Grupo 11 (en Orden) Modelo
        COM_PedidosComprasCabecera g_mdl_COM_PedidosComprasCabecera = null;
        private static int g_int_TotalHilos_Modelo = 1;
        bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
    }
}
