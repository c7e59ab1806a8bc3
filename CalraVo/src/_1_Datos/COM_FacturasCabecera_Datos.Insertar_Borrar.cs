/*
 * Writes and removes supplier invoice header rows in the COM_FacturasCabecera table, and reads
 * invoice data for a supplier declaration. Every public method here opens its own Selsaro_Entities
 * context and runs parameterized raw SQL through it. Each method closes the connection and
 * disposes the context in a finally block. Exceptions that are not already Control_Errores are
 * wrapped in one, tagged with the class and method name. Deletion first tries a physical DELETE
 * and falls back to stamping fechaBorrado when SQL Server rejects it with a constraint conflict;
 * the list overload only stamps the date. The class also declares instance state (result lists,
 * models, and completion-flag arrays whose lengths come from static counts) that none of the
 * methods shown here touch.
 */
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.Modelos_Volcado;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        #region INSERTAR

        /// <summary>
        /// Inserts one invoice header and returns the identity SQL Server assigns to it in the Id
        /// of the result. The INSERT is built as one statement so that the new id comes back in the
        /// same round trip.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_FacturasCabecera _mdl_COM_FacturasCabecera)
        {
            // Declared outside the try so that the finally block can reach the same context for
            // closing and disposing.
            Selsaro_Entities v_dbc_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // Set to true before any work starts, because failures leave the method as exceptions
            // rather than by clearing this flag; a return always means the row was inserted.
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                v_dbc_Selsaro_Entities = new Selsaro_Entities();

                // SQL matches columns to the VALUES list by position, so the order of this list
                // must stay aligned with the placeholder list below. Adding a column means editing
                // this list, the VALUES list and the parameter array together.
                string strQuery = " INSERT INTO COM_FacturasCabecera (" +
                                                                   "numeroFactura " +
                                                                   ", idEmpresa " +
                                                                   ", idDelegacion " +
                                                                   ", idProveedor " +
                                                                   ", idFormaPago " +
                                                                   ", idImpuestoCabecera " +
                                                                   ", idEmpleado " +
                                                                   ", fecha " +
                                                                   ", fechaIntroduccion " +
                                                                   ", estado " +
                                                                   ", total_sinRetencion " +
                                                                   ", total " +
                                                                   ", autoliquidacion " +
                                                                   ", descripcion " +
                                                                   ", descuentoProntoPago " +
                                                                   ", total_descuentoProntoPago " +
                                                                   ", descuentoFinalFactura " +
                                                                   ", total_descuentoFinalFactura " +
                                                                   ", idClaveAnalitica " +
                                                                   ", idPredefinidoCabecera " +
                                                                   ", idPredefinidoCabecera_Abono " +
                                                                   ", idRetencionTipo " +
                                                                   ", noDeclararEnInformativas " +
                                                                   ", facturaArrendamiento " +
                                                                   ", facturaAduana " +
                                                                   ", bienesInversion " +
                                                                   ", gasto " +
                                                                   ", criterioCaja " +
                                                                   ", observaciones " +
                                                                   ", fechaBorrado " +
                                                                   ", total_retencion " +
                                                                   ", total_retencion_Base " +
                                                                   ", numeroFacturaProveedor " +
                                                                   ", idExpediente " +
                                                                   ", total_bruto " +
                                                                   ", total_baseImponible " +
                                                                   ", total_impuesto " +
                                                                   ", total_recargo " +
                                                                   ", idContrato " +
                                                                   ", idConcepto " +
                                                                   " )";

                // In SQL Server syntax the OUTPUT clause goes between the column list and VALUES;
                // it makes the INSERT return a one-row result set holding the new id.
                strQuery += " OUTPUT INSERTED.id ";

                strQuery += "VALUES  ( @numeroFactura " +
                                 ", @idEmpresa " +
                                 ", @idDelegacion " +
                                 ", @idProveedor " +
                                 ", @idFormaPago " +
                                 ", @idImpuestoCabecera " +
                                 ", @idEmpleado " +
                                 ", @fecha " +
                                 ", @fechaIntroduccion " +
                                 ", @estado " +
                                 ", @total_sinRetencion " +
                                 ", @total " +
                                 ", @autoliquidacion " +
                                 ", @descripcion " +
                                 ", @descuentoProntoPago " +
                                 ", @total_descuentoProntoPago " +
                                 ", @descuentoFinalFactura " +
                                 ", @total_descuentoFinalFactura " +
                                 ", @idClaveAnalitica " +
                                 ", @idPredefinidoCabecera " +
                                 ", @idPredefinidoCabecera_Abono " +
                                 ", @idRetencionTipo " +
                                 ", @noDeclararEnInformativas " +
                                 ", @facturaArrendamiento " +
                                 ", @facturaAduana " +
                                 ", @bienesInversion " +
                                 ", @gasto " +
                                 ", @criterioCaja " +
                                 ", @observaciones " +
                                 ", @fechaBorrado " +
                                 ", @total_retencion " +
                                 ", @total_retencion_Base " +
                                 ", @numeroFacturaProveedor " +
                                 ", @idExpediente " +
                                 ", @total_bruto " +
                                 ", @total_baseImponible " +
                                 ", @total_impuesto " +
                                 ", @total_recargo " +
                                 ", @idContrato " +
                                 ", @idConcepto " +
                                " ) ";

                // Parameters are bound to the placeholders by name, so their order here does not
                // matter. The leading values are passed as they are. Every later property is
                // swapped for DBNull.Value when it is null, because ADO.NET treats a SqlParameter
                // whose Value is null as not supplied and the command would fail instead of
                // storing NULL.
                object[] parameters = {
                                        new SqlParameter("@numeroFactura", _mdl_COM_FacturasCabecera.numeroFactura)
                                        ,new SqlParameter("@idEmpresa", _mdl_COM_FacturasCabecera.idEmpresa)
                                        ,new SqlParameter("@idDelegacion", _mdl_COM_FacturasCabecera.idDelegacion)
                                        ,new SqlParameter("@idProveedor", _mdl_COM_FacturasCabecera.idProveedor)
                                        ,new SqlParameter("@idFormaPago", _mdl_COM_FacturasCabecera.idFormaPago)
                                        ,new SqlParameter("@idImpuestoCabecera", _mdl_COM_FacturasCabecera.idImpuestoCabecera)
                                        ,new SqlParameter("@idEmpleado", _mdl_COM_FacturasCabecera.idEmpleado)
                                        ,new SqlParameter("@fecha", _mdl_COM_FacturasCabecera.fecha)
                                        ,new SqlParameter("@fechaIntroduccion", _mdl_COM_FacturasCabecera.fechaIntroduccion)
                                        ,new SqlParameter("@estado", _mdl_COM_FacturasCabecera.estado)
                                        ,new SqlParameter("@total_sinRetencion", _mdl_COM_FacturasCabecera.total_sinRetencion)
                                        ,new SqlParameter("@total", _mdl_COM_FacturasCabecera.total)
                                        , (_mdl_COM_FacturasCabecera.autoliquidacion != null) ? new SqlParameter("@autoliquidacion", _mdl_COM_FacturasCabecera.autoliquidacion) : new SqlParameter("@autoliquidacion", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.descripcion != null) ? new SqlParameter("@descripcion", _mdl_COM_FacturasCabecera.descripcion) : new SqlParameter("@descripcion", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.descuentoProntoPago != null) ? new SqlParameter("@descuentoProntoPago", _mdl_COM_FacturasCabecera.descuentoProntoPago) : new SqlParameter("@descuentoProntoPago", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_descuentoProntoPago != null) ? new SqlParameter("@total_descuentoProntoPago", _mdl_COM_FacturasCabecera.total_descuentoProntoPago) : new SqlParameter("@total_descuentoProntoPago", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.descuentoFinalFactura != null) ? new SqlParameter("@descuentoFinalFactura", _mdl_COM_FacturasCabecera.descuentoFinalFactura) : new SqlParameter("@descuentoFinalFactura", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_descuentoFinalFactura != null) ? new SqlParameter("@total_descuentoFinalFactura", _mdl_COM_FacturasCabecera.total_descuentoFinalFactura) : new SqlParameter("@total_descuentoFinalFactura", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idClaveAnalitica != null) ? new SqlParameter("@idClaveAnalitica", _mdl_COM_FacturasCabecera.idClaveAnalitica) : new SqlParameter("@idClaveAnalitica", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idPredefinidoCabecera != null) ? new SqlParameter("@idPredefinidoCabecera", _mdl_COM_FacturasCabecera.idPredefinidoCabecera) : new SqlParameter("@idPredefinidoCabecera", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idPredefinidoCabecera_Abono != null) ? new SqlParameter("@idPredefinidoCabecera_Abono", _mdl_COM_FacturasCabecera.idPredefinidoCabecera_Abono) : new SqlParameter("@idPredefinidoCabecera_Abono", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idRetencionTipo != null) ? new SqlParameter("@idRetencionTipo", _mdl_COM_FacturasCabecera.idRetencionTipo) : new SqlParameter("@idRetencionTipo", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.noDeclararEnInformativas != null) ? new SqlParameter("@noDeclararEnInformativas", _mdl_COM_FacturasCabecera.noDeclararEnInformativas) : new SqlParameter("@noDeclararEnInformativas", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.facturaArrendamiento != null) ? new SqlParameter("@facturaArrendamiento", _mdl_COM_FacturasCabecera.facturaArrendamiento) : new SqlParameter("@facturaArrendamiento", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.facturaAduana != null) ? new SqlParameter("@facturaAduana", _mdl_COM_FacturasCabecera.facturaAduana) : new SqlParameter("@facturaAduana", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.bienesInversion != null) ? new SqlParameter("@bienesInversion", _mdl_COM_FacturasCabecera.bienesInversion) : new SqlParameter("@bienesInversion", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.gasto != null) ? new SqlParameter("@gasto", _mdl_COM_FacturasCabecera.gasto) : new SqlParameter("@gasto", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.criterioCaja != null) ? new SqlParameter("@criterioCaja", _mdl_COM_FacturasCabecera.criterioCaja) : new SqlParameter("@criterioCaja", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.observaciones != null) ? new SqlParameter("@observaciones", _mdl_COM_FacturasCabecera.observaciones) : new SqlParameter("@observaciones", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.fechaBorrado != null) ? new SqlParameter("@fechaBorrado", _mdl_COM_FacturasCabecera.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_retencion != null) ? new SqlParameter("@total_retencion", _mdl_COM_FacturasCabecera.total_retencion) : new SqlParameter("@total_retencion", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_retencion_Base != null) ? new SqlParameter("@total_retencion_Base", _mdl_COM_FacturasCabecera.total_retencion_Base) : new SqlParameter("@total_retencion_Base", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.numeroFacturaProveedor != null) ? new SqlParameter("@numeroFacturaProveedor", _mdl_COM_FacturasCabecera.numeroFacturaProveedor) : new SqlParameter("@numeroFacturaProveedor", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idExpediente != null) ? new SqlParameter("@idExpediente", _mdl_COM_FacturasCabecera.idExpediente) : new SqlParameter("@idExpediente", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_bruto != null) ? new SqlParameter("@total_bruto", _mdl_COM_FacturasCabecera.total_bruto) : new SqlParameter("@total_bruto", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_baseImponible != null) ? new SqlParameter("@total_baseImponible", _mdl_COM_FacturasCabecera.total_baseImponible) : new SqlParameter("@total_baseImponible", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_impuesto != null) ? new SqlParameter("@total_impuesto", _mdl_COM_FacturasCabecera.total_impuesto) : new SqlParameter("@total_impuesto", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.total_recargo != null) ? new SqlParameter("@total_recargo", _mdl_COM_FacturasCabecera.total_recargo) : new SqlParameter("@total_recargo", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idContrato != null) ? new SqlParameter("@idContrato", _mdl_COM_FacturasCabecera.idContrato) : new SqlParameter("@idContrato", DBNull.Value)
                                        , (_mdl_COM_FacturasCabecera.idConcepto != null) ? new SqlParameter("@idConcepto", _mdl_COM_FacturasCabecera.idConcepto) : new SqlParameter("@idConcepto", DBNull.Value)
                };

                // SqlQuery<long> maps the single OUTPUT column to a long, which needs the id
                // column to be bigint. Single() throws unless exactly one row comes back, so any
                // failure of the INSERT surfaces here as an exception.
                v_mdl_INTERNO_ValorDevuelto_Modelo.Id = v_dbc_Selsaro_Entities.Database.SqlQuery<long>(strQuery, parameters).Single();

            }
            catch (Control_Errores Excepcion_Controlada)
            {
                // Errors that are already Control_Errores are rethrown unchanged so that they are
                // not wrapped a second time.
                throw;
            }
            catch (Exception sysEx)
            {
                // Any other exception is wrapped with the location tag
                // "COM_FacturasCabecera_Datos/Insertar", keeping the original as the inner error.
                throw new Control_Errores("", sysEx, "COM_FacturasCabecera_Datos/Insertar", true);
            }
            finally
            {
                // Closes the connection explicitly before disposing, on success and on failure
                // alike.
                v_dbc_Selsaro_Entities.Database.Connection.Close();
                v_dbc_Selsaro_Entities.Dispose();
            }

            return v_mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion INSERTAR

        #region OBTENER

        /// <summary>
        /// The only list here that starts as an empty list rather than null, and the only public
        /// field in this block.
        /// </summary>
        public List<INTERNO_COM_FacturasCabecera_Listado_Modelo> g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo = new List<INTERNO_COM_FacturasCabecera_Listado_Modelo>();
        private List<INTERNO_COM_FacturasCabecera_Listado_Modelo> g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_Modelo_LISTADOSECUNDARIO = null;
        private INTERNO_COM_FacturasCabecera_Listado_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_F3 = null;

        /// <summary>
        /// Held as dynamic, so member access on it is resolved at run time and is not checked by
        /// the compiler.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The flag array below is sized from this static count when each instance is created.
        /// Changing the count later affects only instances built after the change; arrays that
        /// already exist keep 15 slots.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 15;
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        private INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
        /// <summary>
        /// Sizes the 11-slot flag array on the next line, in the same way as the count above.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_Auxiliar = 11;
        private bool[] g_bol_Hilos_Terminados_Obtener_Auxiliar = new bool[g_int_TotalHilos_Obtener_Auxiliar];

        /// <summary>
        /// Starts at the value of Variables.G_STR_OPCION_MAE_PROVEEDOR; lng_idEntidad starts at -1.
        /// </summary>
        private string str_Opcion = Variables.G_STR_OPCION_MAE_PROVEEDOR;
        private long lng_idEntidad = -1;

        private INTERNO_COM_FacturasCabecera_Volcado_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo_SIMPLE = null;
        /// <summary>
        /// Sizes the 7-slot flag array on the next line.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_Volcado_SIMPLE = 7;
        private bool[] g_bol_Hilos_Terminados_Obtener_Volcado_SIMPLE = new bool[g_int_TotalHilos_Obtener_Volcado_SIMPLE];

        #region ObtenerFacturaVentaParaProcesos
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo = null;

        /// <summary>
        /// Row shape for a raw SQL result. Entity Framework's SqlQuery fills properties by matching
        /// column names, so any query read into this type must alias its columns id, idVencimiento,
        /// codigo and importe.
        /// </summary>
        internal class INTERNA_SQLQUERY_PAGOS
        {
            public Int64 id { get; set; }
            public Int64 idVencimiento { get; set; }
            public Int64 codigo { get; set; }
            public decimal importe { get; set; }
        }
        /// <summary>
        /// Same by-name mapping rule as the class above, without the codigo column.
        /// </summary>
        internal class INTERNA_SQLQUERY_DEVOLUCIONESPAGOS
        {
            public Int64 id { get; set; }
            public Int64 idVencimiento { get; set; }
            public decimal importe { get; set; }
        }
        #endregion ObtenerFacturaVentaParaProcesos

        #region ObtenerListadoSimple

        private List<COM_FacturasCabecera_Resumen> g_lst_COM_FacturasCabecera_Resumen = null;
        /// <summary>
        /// A count of 1 gives a single-slot flag array on the next line.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_PROCESOS_LISTADO = 1;
        private bool[] g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO = new bool[g_int_TotalHilos_Obtener_PROCESOS_LISTADO];

        #endregion ObtenerListadoSimple

        #region ObtenerPoridExpediente
        private List<INTERNO_COM_FacturasCabecera_Listado_Modelo> g_lst_INTERNO_COM_FacturasCabecera_Listado_Modelo_PoridExpediente = null;
        #endregion ObtenerPoridExpediente

        #region ObtenerEnLineaCabecera
        private INTERNO_COM_FacturasCabecera_Listado_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Listado_Modelo_ParaListado = null;

        #endregion ObtenerEnLineaCabecera

        #region OBTENER_MODELO
        private COM_FacturasCabecera g_mdl_COM_FacturasCabecera = null;

        /// <summary>
        /// Sizes the 3-slot flag array on the next line.
        /// </summary>
        private static int g_int_TotalHilos_Modelo = 3;
        private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];

        private List<COM_FacturasCabecera> g_lst_COM_FacturasCabecera = null;

        #endregion OBTENER_MODELO

        #endregion OBTENER
        #region BORRAR

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            v_mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = G_ENUM_TIPOACCION.Borrar;
            // Becomes true only when the DELETE fails with SQL error 547; it alone decides whether
            // the fallback UPDATE runs.
            bool bol_HayIntegridad = false;

            try
            {
                db = new Selsaro_Entities();

                #region Insert Trazabilidad

                // Turns off lazy loading on this context before it is used for the delete and the
                // trace entry.
                db.Configuration.LazyLoadingEnabled = false;

                // The row is read before the delete so that the trace entry can still receive its
                // values after the row is gone.
                COM_FacturasCabecera v_mdl_COM_FacturasCabecera = Obtener_Modelo_Por_Id(_lng_id, false, false, false);

                if (v_mdl_COM_FacturasCabecera != null)
                {
                    try
                    {
                        string strQuery = " DELETE FROM  COM_FacturasCabecera WHERE id=@id";

                        object[] parameters = {new SqlParameter("@id", _lng_id)};

                        // ExecuteSqlCommand sends the DELETE immediately on this context's
                        // connection, without going through SaveChanges.
                        db.Database.ExecuteSqlCommand(strQuery, parameters);

                        // Runs only if the DELETE did not throw, so a failed physical delete never
                        // writes this trace entry; the fallback branch writes its own entry.
                        Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_FacturasCabecera), null, v_mdl_COM_FacturasCabecera, G_ENUM_TIPOACCION.Borrar, db);

                    }
                    catch (Exception sysEx)
                    {
                        // GetBaseException follows the chain of inner exceptions down to the
                        // innermost one. This finds the SqlException even when Entity Framework
                        // wraps it in its own exception types.
                        SqlException v_dbc_SqlException = sysEx.GetBaseException() as SqlException;

                        if (v_dbc_SqlException != null)
                        {
                            if (v_dbc_SqlException.Errors.Count > 0)
                            {

                                // Only the first error in the collection is inspected. For
                                // example, a DELETE blocked by a foreign key from another table
                                // reports 547, which switches the method to the soft delete.
                                switch (v_dbc_SqlException.Errors[0].Number)
                                {
                                    // Constraint check violation 
                                    case 547:
                                        bol_HayIntegridad = true;
                                        break;
                                    default:
                                        // Any other SQL error number is rethrown to the outer
                                        // handler, which wraps it in Control_Errores; no fallback
                                        // is attempted.
                                        throw;
                                }
                            }
                        }
                        else
                        {
                            // Non-SQL failures, including errors from the trace call, also leave
                            // the method through the outer handler.
                            throw;
                        }
                    }
                }

                // Soft delete: the row stays in place and fechaBorrado records when it was
                // removed.
                if (bol_HayIntegridad)
                {
                    string strQuery = " UPDATE COM_FacturasCabecera SET fechaBorrado=@fechaBorrado " + " WHERE id=@id";

                    // DateTime.Now uses the local clock of the machine that runs this code, not
                    // the database server's clock.
                    object[] parameters = {new SqlParameter("@fechaBorrado", DateTime.Now),new SqlParameter("@id", _lng_id)};

                    db.Database.ExecuteSqlCommand(strQuery, parameters);

                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_FacturasCabecera), null, v_mdl_COM_FacturasCabecera, G_ENUM_TIPOACCION.Borrar, db);
                }

                // Reports the requested id whichever path ran: hard delete, soft delete, or no row
                // found.
                v_mdl_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;

                #endregion Insert Trazabilidad
            }
            catch (Control_Errores Controlada)
            {
                throw;
            }
            catch (Exception sysEx)
            {
                // Wrapped with the same location tag as the list overload below, so the tag alone
                // does not tell the two overloads apart.
                throw new Control_Errores("", sysEx, "COM_FacturasCabecera_Datos/Borrar", true);
            }
            finally
            {
                // Shared cleanup for every path through the method, including the rethrows inside
                // the inner catch.
                db.Database.Connection.Close();
                db.Dispose();
            }


            return v_mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Soft-deletes many invoices in one UPDATE that stamps the same fechaBorrado on every
        /// listed id. Unlike the single-id overload, it never tries a physical delete and writes no
        /// trace entry. It also leaves TipoAccion unset on the result and leaves its Id unset.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities db = null;
            INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                db = new Selsaro_Entities();

                #region Insert Trazabilidad

                db.Configuration.LazyLoadingEnabled = false;

                // The argument must be a List<long>; any other type throws InvalidCastException
                // here, which the outer handler wraps. A null argument casts to null and is
                // skipped by the check below.
                List<long> v_LstIds = (List<long>)_mdl_obj;

                if (v_LstIds != null && v_LstIds.Count > 0)
                {
                    // Taken once so that all rows in the batch get an identical timestamp.
                    DateTime v_DtmFechaBorrado = DateTime.Now;

                    // The ids are written into the SQL text by this helper, so only the date below
                    // is sent as a parameter.
                    string strContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(v_LstIds);

                    string strQuery = " UPDATE COM_FacturasCabecera SET fechaBorrado=@fechaBorrado " +
                                           " WHERE id in (" + strContenidoIN + ")";

                    object[] parameters = { new SqlParameter("@fechaBorrado", v_DtmFechaBorrado) };

                    // One statement covers the whole list; ids that match no row are simply not
                    // updated and raise no error.
                    db.Database.ExecuteSqlCommand(strQuery, parameters);
                }

                #endregion Insert Trazabilidad
            }
            catch (Control_Errores Controlada)
            {
                throw;
            }
            catch (Exception sysEx)
            {
                throw new Control_Errores("", sysEx, "COM_FacturasCabecera_Datos/Borrar", true);
            }
            finally
            {
                db.Database.Connection.Close();
                db.Dispose();
            }


            return v_mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion BORRAR

        #region METODOS QUE SE USA PARA ESPECIFICAR ALGO

        /// <summary>
        /// Both arrays start as null.
        /// </summary>
        private INTERNO_COM_FacturasCabecera_Modelo[] g_lst_COM_FacturasCabecera_Modelo_XML = null;
        private INTERNO_COM_FacturasCabecera_Volcado_Modelo[] g_lst_INTERNO_COM_FacturasCabecera_Volcado_Modelo_Modelo_XML = null;

        #endregion

        #region CLASES INTERNAS

        /// <summary>
        /// Small holder pairing a supplier id with its codigo.
        /// </summary>
        internal class INTERNO_Iden_Proveedor
        {
            public long id { get; set; }
            public long codigo { get; set; }
        }

        /// <summary>
        /// Holder for a single payment-method id.
        /// </summary>
        internal class INTERNO_Idn_FormasPago
        {
            public long id { get; set; }
        }

        /// <summary>
        /// Pairs a predefined header id with its tipoPredefinido text.
        /// </summary>
        internal class INTERNO_Iden_Predefinido_Cabecera
        {
            public long id { get; set; }

            public string tipoPredefinido { get; set; }
        }

        /// <summary>
        /// Pairs an analytic base line id with its idCuenta.
        /// </summary>
        internal class INTERNO_Iden_GEN_LineasAnaliticaBase
        {
            public long id { get; set; }

            public long idCuenta { get; set; }
        }

        #endregion

        #region DECLARACION PROVEEDORES
        /// <summary>
        /// Returns one row per invoice dated within the given range whose noDeclararEnInformativas
        /// is 0 or NULL. Each row combines supplier, address, country and province data for the
        /// declaration. Every exception here is wrapped in Control_Errores, including ones that
        /// already are Control_Errores, because this method has no separate catch for them.
        /// </summary>
        public List<INTERNO_ResultadoDeclaracion> ObtenerDeclaracionProveedores(DateTime dtm_FechaDesde,DateTime dtm_FechaHasta)
        {
            Selsaro_Entities db = null;

            try
            {
                db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;
                // The LEFT JOINs keep invoices that have no supplier or no matching address; for
                // those rows the joined columns come back NULL. The subquery picks the lowest-id
                // address of type 2 for the supplier. For example, a supplier with type-2
                // addresses 8 and 12 is reported with address 8. BETWEEN includes both ends, so if
                // fecha holds a time of day, a fechaHasta at midnight leaves out invoices later on
                // that last day.
                string v_strQuery = @"
                                SELECT
                                    p.id as idProveedor
	                                , p.cif
                                    , fc.total as totalFinal
                                    , fc.fecha
                                    , fc.criterioCaja as operacionCriterioCaja
                                    , fc.bienesInversion as bienesInversion
                                    , fc.facturaArrendamiento as facturaArrendamiento
                                    , pro.codigo as codigoProvincia
	                                , pa.codigo_ISO2D as codigoPais
                                FROM
	                                COM_FacturasCabecera as fc
	                                LEFT JOIN MAE_Proveedores as p ON fc.idProveedor = p.id
	                                LEFT JOIN GEN_Direcciones as dir ON dir.id = (SELECT MIN(d.id) FROM GEN_Direcciones as d
	                                    WHERE d.idProveedor = p.id AND d.tipoDireccion = 2)
	                                LEFT JOIN GEN_Paises as pa ON dir.idPais = pa.id
	                                LEFT JOIN GEN_Provincias as pro ON dir.idProvincia = pro.id
                                WHERE
	                                fc.fecha BETWEEN @fechaDesde AND @fechaHasta
	                                AND (fc.noDeclararEnInformativas = 0
	                                    OR fc.noDeclararEnInformativas IS NULL)";

                object[] parameters = {new SqlParameter("@fechaDesde", dtm_FechaDesde)
                                                       , new SqlParameter("@fechaHasta", dtm_FechaHasta)
                };

                // SqlQuery is only run when it is enumerated, so ToList must execute it here,
                // before the finally block disposes the context. Result columns are mapped to
                // INTERNO_ResultadoDeclaracion by the aliases in the query.
                return db.Database.SqlQuery<INTERNO_ResultadoDeclaracion>(v_strQuery, parameters).ToList();
            }
            catch (Exception sysEx)
            {
                throw new Control_Errores("", sysEx, "COM_FacturasCabecera_Datos/ObtenerDeclaracionProveedores", true);
            }
            finally
            {
                // Runs after ToList has already loaded the rows, so closing and disposing the
                // context does not affect the returned list.
                db.Database.Connection.Close();
                db.Dispose();
            }
        }
        #endregion
    }
}
