/*
 * Inserts, updates and partly updates rows of the COM_FacturasCabecera table through hand-written,
 * parameterized SQL run on a Selsaro_Entities context, and also builds the plain SELECT text for
 * the same columns. Grabar looks the incoming id up with Obtener_Modelo_Por_Id: a found row leads
 * to an UPDATE of every column, a missing one to an INSERT that reads back the generated id, and
 * either way the before and after models then go to Datos_Generales.USR_Trazabilidad_Grabar for
 * the audit trail. Actualizar_Estado and Actualizar_Fecha each overwrite a single column by id
 * without reading the row first. Every writing method opens its own context, closes its connection
 * and disposes it in finally, passes Control_Errores through untouched, and wraps any other
 * exception in a new Control_Errores tagged with the class and method name.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Data.Entity;
using Selsaro_General;


namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : ABS_Datos
    {
        /// <summary>
        /// Builds the column list of COM_FacturasCabecera as one SELECT with no WHERE or ORDER BY,
        /// so it yields every row unless the caller appends a filter. When a column is added to the
        /// table, it has to be added here, to the SET list and parameters of the UPDATE, and to
        /// both column lists and the parameters of the INSERT, or that column is silently left out
        /// of reads or writes.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {

                // Every fragment starts and ends with a space so the concatenation never glues two
                // tokens together. Only the first column lacks a leading comma, so a new column
                // goes after it with its own comma.
                string _str_Consulta =
                                        " SELECT " +
                                        "  COM_FacturasCabecera.id  " +
                                        " ,COM_FacturasCabecera.numeroFactura  " +
                                        " ,COM_FacturasCabecera.idEmpresa  " +
                                        " ,COM_FacturasCabecera.idDelegacion  " +
                                        " ,COM_FacturasCabecera.idProveedor  " +
                                        " ,COM_FacturasCabecera.idFormaPago  " +
                                        " ,COM_FacturasCabecera.idImpuestoCabecera  " +
                                        " ,COM_FacturasCabecera.idEmpleado  " +
                                        " ,COM_FacturasCabecera.fecha  " +
                                        " ,COM_FacturasCabecera.fechaIntroduccion  " +
                                        " ,COM_FacturasCabecera.estado  " +
                                        " ,COM_FacturasCabecera.total_sinRetencion  " +
                                        " ,COM_FacturasCabecera.total  " +
                                        " ,COM_FacturasCabecera.autoliquidacion  " +
                                        " ,COM_FacturasCabecera.descripcion  " +
                                        " ,COM_FacturasCabecera.descuentoProntoPago  " +
                                        " ,COM_FacturasCabecera.total_descuentoProntoPago  " +
                                        " ,COM_FacturasCabecera.descuentoFinalFactura  " +
                                        " ,COM_FacturasCabecera.total_descuentoFinalFactura  " +
                                        " ,COM_FacturasCabecera.idClaveAnalitica  " +
                                        " ,COM_FacturasCabecera.idPredefinidoCabecera  " +
                                        " ,COM_FacturasCabecera.idPredefinidoCabecera_Abono  " +
                                        " ,COM_FacturasCabecera.noDeclararEnInformativas  " +
                                        " ,COM_FacturasCabecera.facturaArrendamiento  " +
                                        " ,COM_FacturasCabecera.facturaAduana  " +
                                        " ,COM_FacturasCabecera.bienesInversion  " +
                                        " ,COM_FacturasCabecera.gasto  " +
                                        " ,COM_FacturasCabecera.criterioCaja  " +
                                        " ,COM_FacturasCabecera.observaciones  " +
                                        " ,COM_FacturasCabecera.fechaBorrado  " +
                                        " ,COM_FacturasCabecera.total_retencion  " +
                                        " ,COM_FacturasCabecera.total_retencion_Base  " +
                                        " ,COM_FacturasCabecera.numeroFacturaProveedor  " +
                                        " ,COM_FacturasCabecera.idExpediente  " +
                                        " ,COM_FacturasCabecera.total_bruto  " +
                                        " ,COM_FacturasCabecera.total_baseImponible  " +
                                        " ,COM_FacturasCabecera.total_impuesto  " +
                                        " ,COM_FacturasCabecera.total_recargo  " +
                                        " ,COM_FacturasCabecera.idContrato  " +
                                        " ,COM_FacturasCabecera.idConcepto  " +
                                        " ,COM_FacturasCabecera.idRetencionTipo  " +
                                        " FROM COM_FacturasCabecera ";

                return _str_Consulta;
        }

        /// <summary>
        /// Saves a whole header row and reports which action was taken and the row id. The argument
        /// is cast to COM_FacturasCabecera: another type throws InvalidCastException, and null
        /// passes the cast but fails on reading id, and both end up wrapped by the general catch
        /// below as Control_Errores. On success the result carries TipoAccion (MODIFICAR or
        /// INSERTAR) and Id (the existing id, or the one the database generated).
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Declared outside the try so the finally block can close and dispose it.
            Selsaro_Entities objEntidades = null;

            INTERNO_ValorDevuelto_Modelo objDevolver = new INTERNO_ValorDevuelto_Modelo();
            objDevolver.TodoCorrecto = true;

            try
            {
                objEntidades = new Selsaro_Entities();

                // The caller's object is only read from here on; its values are copied into
                // mdl_model, and the SQL parameters are taken from that copy, not from this
                // instance.
                COM_FacturasCabecera argumentos_filtrado = (COM_FacturasCabecera)_mdl_obj;

                //Obtenemos la accion a realizar si es grabar o modificar :
                COM_FacturasCabecera modelo_auditoria = new COM_FacturasCabecera();

                // The lookup decides the branch: a row found means update, null means insert. An
                // id of 0, or any id not present in the table, therefore leads to an insert, and
                // the database assigns a fresh id there instead of the one passed in.
                COM_FacturasCabecera mdl_model = Obtener_Modelo_Por_Id(argumentos_filtrado.id, false, false, false);
                if (mdl_model != null)
                {
                    // The copy into modelo_auditoria must happen before the incoming values are
                    // copied over mdl_model, because afterwards mdl_model no longer holds the
                    // stored values and the audit would see identical before and after states.
                    objDevolver.TipoAccion = Enumerados.G_ENUM_TIPOACCION.MODIFICAR;

                    //Guardamos los datos del modelo para la auditoria:
                    Funciones.CopiarPropiedadesObjetos<COM_FacturasCabecera, COM_FacturasCabecera>(mdl_model, modelo_auditoria, false, false);

                    //Copiamos el modelo con los datos a modificar
                    Funciones.CopiarPropiedadesObjetos<COM_FacturasCabecera, COM_FacturasCabecera>(argumentos_filtrado, mdl_model, false, false);

                    // Rewrites every column except id, including the ones that did not change, so
                    // each value in mdl_model after the copy ends up in the database. The SET list
                    // and the parameter list below are matched by name, not by position; a SET
                    // entry without a matching parameter fails at execution because the parameter
                    // was not supplied.
                    string _str_Consulta =
                           " UPDATE COM_FacturasCabecera SET " +
                               " numeroFactura=@numeroFactura " +
                               " , idEmpresa=@idEmpresa " +
                               " , idDelegacion=@idDelegacion " +
                               " , idProveedor=@idProveedor " +
                               " , idFormaPago=@idFormaPago " +
                               " , idImpuestoCabecera=@idImpuestoCabecera " +
                               " , idEmpleado=@idEmpleado " +
                               " , fecha=@fecha " +
                               " , fechaIntroduccion=@fechaIntroduccion " +
                               " , estado=@estado " +
                               " , total_sinRetencion=@total_sinRetencion " +
                               " , total=@total " +
                               " , autoliquidacion=@autoliquidacion " +
                               " , descripcion=@descripcion " +
                               " , descuentoProntoPago=@descuentoProntoPago " +
                               " , total_descuentoProntoPago=@total_descuentoProntoPago " +
                               " , descuentoFinalFactura=@descuentoFinalFactura " +
                               " , total_descuentoFinalFactura=@total_descuentoFinalFactura " +
                               " , idClaveAnalitica=@idClaveAnalitica " +
                               " , idPredefinidoCabecera=@idPredefinidoCabecera " +
                               " , idPredefinidoCabecera_Abono=@idPredefinidoCabecera_Abono " +
                               " , idRetencionTipo=@idRetencionTipo " +
                               " , noDeclararEnInformativas=@noDeclararEnInformativas " +
                               " , facturaArrendamiento=@facturaArrendamiento " +
                               " , facturaAduana=@facturaAduana " +
                               " , bienesInversion=@bienesInversion " +
                               " , gasto=@gasto " +
                               " , criterioCaja=@criterioCaja " +
                               " , observaciones=@observaciones " +
                               " , fechaBorrado=@fechaBorrado " +
                               " , total_retencion=@total_retencion " +
                               " , total_retencion_Base=@total_retencion_Base " +
                               " , numeroFacturaProveedor=@numeroFacturaProveedor " +
                               " , idExpediente=@idExpediente " +
                               " , total_bruto=@total_bruto " +
                               " , total_baseImponible=@total_baseImponible " +
                               " , total_impuesto=@total_impuesto " +
                               " , total_recargo=@total_recargo " +
                               " , idContrato=@idContrato " +
                               " , idConcepto=@idConcepto " +


                           " WHERE id=@id ";




                    // The first twelve values are passed as they are; the rest are checked for
                    // null first because ADO.NET treats a parameter whose Value is null as not
                    // supplied, so DBNull.Value is needed to write SQL NULL. The count of affected
                    // rows is discarded, so an update that matches no row raises no error here.
                    objEntidades.Database.ExecuteSqlCommand(_str_Consulta,
                           new SqlParameter("@numeroFactura", mdl_model.numeroFactura),
                           new SqlParameter("@idEmpresa", mdl_model.idEmpresa),
                           new SqlParameter("@idDelegacion", mdl_model.idDelegacion),
                           new SqlParameter("@idProveedor", mdl_model.idProveedor),
                           new SqlParameter("@idFormaPago", mdl_model.idFormaPago),
                           new SqlParameter("@idImpuestoCabecera", mdl_model.idImpuestoCabecera),
                           new SqlParameter("@idEmpleado", mdl_model.idEmpleado),
                           new SqlParameter("@fecha", mdl_model.fecha),
                           new SqlParameter("@fechaIntroduccion", mdl_model.fechaIntroduccion),
                           new SqlParameter("@estado", mdl_model.estado),
                           new SqlParameter("@total_sinRetencion", mdl_model.total_sinRetencion),
                           new SqlParameter("@total", mdl_model.total),
                           mdl_model.autoliquidacion != null ? new SqlParameter("@autoliquidacion", mdl_model.autoliquidacion.Value) : new SqlParameter("@autoliquidacion", DBNull.Value),
                           mdl_model.descripcion != null ? new SqlParameter("@descripcion", mdl_model.descripcion) : new SqlParameter("@descripcion", DBNull.Value),
                           mdl_model.descuentoProntoPago != null ? new SqlParameter("@descuentoProntoPago", mdl_model.descuentoProntoPago.Value) : new SqlParameter("@descuentoProntoPago", DBNull.Value),
                           mdl_model.total_descuentoProntoPago != null ? new SqlParameter("@total_descuentoProntoPago", mdl_model.total_descuentoProntoPago.Value) : new SqlParameter("@total_descuentoProntoPago", DBNull.Value),
                           mdl_model.descuentoFinalFactura != null ? new SqlParameter("@descuentoFinalFactura", mdl_model.descuentoFinalFactura.Value) : new SqlParameter("@descuentoFinalFactura", DBNull.Value),
                           mdl_model.total_descuentoFinalFactura != null ? new SqlParameter("@total_descuentoFinalFactura", mdl_model.total_descuentoFinalFactura.Value) : new SqlParameter("@total_descuentoFinalFactura", DBNull.Value),
                           mdl_model.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", mdl_model.idClaveAnalitica.Value) : new SqlParameter("@idClaveAnalitica", DBNull.Value),
                           mdl_model.idPredefinidoCabecera != null ? new SqlParameter("@idPredefinidoCabecera", mdl_model.idPredefinidoCabecera.Value) : new SqlParameter("@idPredefinidoCabecera", DBNull.Value),
                           mdl_model.idPredefinidoCabecera_Abono != null ? new SqlParameter("@idPredefinidoCabecera_Abono", mdl_model.idPredefinidoCabecera_Abono.Value) : new SqlParameter("@idPredefinidoCabecera_Abono", DBNull.Value),
                           mdl_model.idRetencionTipo != null ? new SqlParameter("@idRetencionTipo", mdl_model.idRetencionTipo.Value) : new SqlParameter("@idRetencionTipo", DBNull.Value),
                           mdl_model.noDeclararEnInformativas != null ? new SqlParameter("@noDeclararEnInformativas", mdl_model.noDeclararEnInformativas.Value) : new SqlParameter("@noDeclararEnInformativas", DBNull.Value),
                           mdl_model.facturaArrendamiento != null ? new SqlParameter("@facturaArrendamiento", mdl_model.facturaArrendamiento.Value) : new SqlParameter("@facturaArrendamiento", DBNull.Value),
                           mdl_model.facturaAduana != null ? new SqlParameter("@facturaAduana", mdl_model.facturaAduana.Value) : new SqlParameter("@facturaAduana", DBNull.Value),
                           mdl_model.bienesInversion != null ? new SqlParameter("@bienesInversion", mdl_model.bienesInversion.Value) : new SqlParameter("@bienesInversion", DBNull.Value),
                           mdl_model.gasto != null ? new SqlParameter("@gasto", mdl_model.gasto.Value) : new SqlParameter("@gasto", DBNull.Value),
                           mdl_model.criterioCaja != null ? new SqlParameter("@criterioCaja", mdl_model.criterioCaja.Value) : new SqlParameter("@criterioCaja", DBNull.Value),
                           mdl_model.observaciones != null ? new SqlParameter("@observaciones", mdl_model.observaciones) : new SqlParameter("@observaciones", DBNull.Value),
                           mdl_model.fechaBorrado != null ? new SqlParameter("@fechaBorrado", mdl_model.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value),
                           mdl_model.total_retencion != null ? new SqlParameter("@total_retencion", mdl_model.total_retencion.Value) : new SqlParameter("@total_retencion", DBNull.Value),
                           mdl_model.total_retencion_Base != null ? new SqlParameter("@total_retencion_Base", mdl_model.total_retencion_Base.Value) : new SqlParameter("@total_retencion_Base", DBNull.Value),
                           mdl_model.numeroFacturaProveedor != null ? new SqlParameter("@numeroFacturaProveedor", mdl_model.numeroFacturaProveedor) : new SqlParameter("@numeroFacturaProveedor", DBNull.Value),
                           mdl_model.idExpediente != null ? new SqlParameter("@idExpediente", mdl_model.idExpediente.Value) : new SqlParameter("@idExpediente", DBNull.Value),
                           mdl_model.total_bruto != null ? new SqlParameter("@total_bruto", mdl_model.total_bruto.Value) : new SqlParameter("@total_bruto", DBNull.Value),
                           mdl_model.total_baseImponible != null ? new SqlParameter("@total_baseImponible", mdl_model.total_baseImponible.Value) : new SqlParameter("@total_baseImponible", DBNull.Value),
                           mdl_model.total_impuesto != null ? new SqlParameter("@total_impuesto", mdl_model.total_impuesto.Value) : new SqlParameter("@total_impuesto", DBNull.Value),
                           mdl_model.total_recargo != null ? new SqlParameter("@total_recargo", mdl_model.total_recargo.Value) : new SqlParameter("@total_recargo", DBNull.Value),
                           mdl_model.idContrato != null ? new SqlParameter("@idContrato", mdl_model.idContrato.Value) : new SqlParameter("@idContrato", DBNull.Value),
                           mdl_model.idConcepto != null ? new SqlParameter("@idConcepto", mdl_model.idConcepto.Value) : new SqlParameter("@idConcepto", DBNull.Value),

                           new SqlParameter("@id", mdl_model.id));

                    // The id is not part of the SET list, so the existing key is reported back
                    // unchanged.
                    objDevolver.Id = mdl_model.id;
                }
                else
                {
                    // On this branch modelo_auditoria stays a freshly constructed instance, so the
                    // audit call receives blank before-values for an insert.
                    mdl_model = new COM_FacturasCabecera();

                    objDevolver.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERTAR;

                    // Starting from a new instance means any property the copy does not set keeps
                    // the default of COM_FacturasCabecera, and that default is what gets inserted.
                    Funciones.CopiarPropiedadesObjetos<COM_FacturasCabecera, COM_FacturasCabecera>(argumentos_filtrado, mdl_model, false, false);

                    // id is left out of the column list so the database generates it, and OUTPUT
                    // INSERTED.id returns that value as a one-row, one-column result. The column
                    // list and the VALUES list are matched by position, so both must change
                    // together and in the same order.
                    string _str_Consulta =
                          " INSERT INTO COM_FacturasCabecera " +
                              " (numeroFactura , idEmpresa , idDelegacion , idProveedor , idFormaPago , idImpuestoCabecera , idEmpleado , fecha , fechaIntroduccion , estado , total_sinRetencion , total , autoliquidacion , descripcion , descuentoProntoPago , total_descuentoProntoPago , descuentoFinalFactura , total_descuentoFinalFactura , idClaveAnalitica , idPredefinidoCabecera , idPredefinidoCabecera_Abono , idRetencionTipo , noDeclararEnInformativas , facturaArrendamiento , facturaAduana , bienesInversion , gasto , criterioCaja , observaciones , fechaBorrado , total_retencion , total_retencion_Base , numeroFacturaProveedor , idExpediente , total_bruto , total_baseImponible , total_impuesto , total_recargo , idContrato , idConcepto )  " +
                           " OUTPUT INSERTED.id VALUES " +
                           " ( @numeroFactura , @idEmpresa , @idDelegacion , @idProveedor , @idFormaPago , @idImpuestoCabecera , @idEmpleado , @fecha , @fechaIntroduccion , @estado , @total_sinRetencion , @total , @autoliquidacion , @descripcion , @descuentoProntoPago , @total_descuentoProntoPago , @descuentoFinalFactura , @total_descuentoFinalFactura , @idClaveAnalitica , @idPredefinidoCabecera , @idPredefinidoCabecera_Abono , @idRetencionTipo , @noDeclararEnInformativas , @facturaArrendamiento , @facturaAduana , @bienesInversion , @gasto , @criterioCaja , @observaciones , @fechaBorrado , @total_retencion , @total_retencion_Base , @numeroFacturaProveedor , @idExpediente , @total_bruto , @total_baseImponible , @total_impuesto , @total_recargo , @idContrato , @idConcepto ) ";


                    // SqlQuery only defines the query; Single() runs it and requires exactly one
                    // returned row, which OUTPUT INSERTED.id yields for a one-row insert. Reading
                    // the value as Int64 requires the id column to map to bigint. The parameters
                    // mirror the update branch, with the same DBNull handling for nullable values.
                    objDevolver.Id = objEntidades.Database.SqlQuery<Int64>(_str_Consulta,
                           new SqlParameter("@numeroFactura", mdl_model.numeroFactura),
                           new SqlParameter("@idEmpresa", mdl_model.idEmpresa),
                           new SqlParameter("@idDelegacion", mdl_model.idDelegacion),
                           new SqlParameter("@idProveedor", mdl_model.idProveedor),
                           new SqlParameter("@idFormaPago", mdl_model.idFormaPago),
                           new SqlParameter("@idImpuestoCabecera", mdl_model.idImpuestoCabecera),
                           new SqlParameter("@idEmpleado", mdl_model.idEmpleado),
                           new SqlParameter("@fecha", mdl_model.fecha),
                           new SqlParameter("@fechaIntroduccion", mdl_model.fechaIntroduccion),
                           new SqlParameter("@estado", mdl_model.estado),
                           new SqlParameter("@total_sinRetencion", mdl_model.total_sinRetencion),
                           new SqlParameter("@total", mdl_model.total),
                           mdl_model.autoliquidacion != null ? new SqlParameter("@autoliquidacion", mdl_model.autoliquidacion.Value) : new SqlParameter("@autoliquidacion", DBNull.Value),
                           mdl_model.descripcion != null ? new SqlParameter("@descripcion", mdl_model.descripcion) : new SqlParameter("@descripcion", DBNull.Value),
                           mdl_model.descuentoProntoPago != null ? new SqlParameter("@descuentoProntoPago", mdl_model.descuentoProntoPago.Value) : new SqlParameter("@descuentoProntoPago", DBNull.Value),
                           mdl_model.total_descuentoProntoPago != null ? new SqlParameter("@total_descuentoProntoPago", mdl_model.total_descuentoProntoPago.Value) : new SqlParameter("@total_descuentoProntoPago", DBNull.Value),
                           mdl_model.descuentoFinalFactura != null ? new SqlParameter("@descuentoFinalFactura", mdl_model.descuentoFinalFactura.Value) : new SqlParameter("@descuentoFinalFactura", DBNull.Value),
                           mdl_model.total_descuentoFinalFactura != null ? new SqlParameter("@total_descuentoFinalFactura", mdl_model.total_descuentoFinalFactura.Value) : new SqlParameter("@total_descuentoFinalFactura", DBNull.Value),
                           mdl_model.idClaveAnalitica != null ? new SqlParameter("@idClaveAnalitica", mdl_model.idClaveAnalitica.Value) : new SqlParameter("@idClaveAnalitica", DBNull.Value),
                           mdl_model.idPredefinidoCabecera != null ? new SqlParameter("@idPredefinidoCabecera", mdl_model.idPredefinidoCabecera.Value) : new SqlParameter("@idPredefinidoCabecera", DBNull.Value),
                           mdl_model.idPredefinidoCabecera_Abono != null ? new SqlParameter("@idPredefinidoCabecera_Abono", mdl_model.idPredefinidoCabecera_Abono.Value) : new SqlParameter("@idPredefinidoCabecera_Abono", DBNull.Value),
                           mdl_model.idRetencionTipo != null ? new SqlParameter("@idRetencionTipo", mdl_model.idRetencionTipo.Value) : new SqlParameter("@idRetencionTipo", DBNull.Value),
                           mdl_model.noDeclararEnInformativas != null ? new SqlParameter("@noDeclararEnInformativas", mdl_model.noDeclararEnInformativas.Value) : new SqlParameter("@noDeclararEnInformativas", DBNull.Value),
                           mdl_model.facturaArrendamiento != null ? new SqlParameter("@facturaArrendamiento", mdl_model.facturaArrendamiento.Value) : new SqlParameter("@facturaArrendamiento", DBNull.Value),
                           mdl_model.facturaAduana != null ? new SqlParameter("@facturaAduana", mdl_model.facturaAduana.Value) : new SqlParameter("@facturaAduana", DBNull.Value),
                           mdl_model.bienesInversion != null ? new SqlParameter("@bienesInversion", mdl_model.bienesInversion.Value) : new SqlParameter("@bienesInversion", DBNull.Value),
                           mdl_model.gasto != null ? new SqlParameter("@gasto", mdl_model.gasto.Value) : new SqlParameter("@gasto", DBNull.Value),
                           mdl_model.criterioCaja != null ? new SqlParameter("@criterioCaja", mdl_model.criterioCaja.Value) : new SqlParameter("@criterioCaja", DBNull.Value),
                           mdl_model.observaciones != null ? new SqlParameter("@observaciones", mdl_model.observaciones) : new SqlParameter("@observaciones", DBNull.Value),
                           mdl_model.fechaBorrado != null ? new SqlParameter("@fechaBorrado", mdl_model.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value),
                           mdl_model.total_retencion != null ? new SqlParameter("@total_retencion", mdl_model.total_retencion.Value) : new SqlParameter("@total_retencion", DBNull.Value),
                           mdl_model.total_retencion_Base != null ? new SqlParameter("@total_retencion_Base", mdl_model.total_retencion_Base.Value) : new SqlParameter("@total_retencion_Base", DBNull.Value),
                           mdl_model.numeroFacturaProveedor != null ? new SqlParameter("@numeroFacturaProveedor", mdl_model.numeroFacturaProveedor) : new SqlParameter("@numeroFacturaProveedor", DBNull.Value),
                           mdl_model.idExpediente != null ? new SqlParameter("@idExpediente", mdl_model.idExpediente.Value) : new SqlParameter("@idExpediente", DBNull.Value),
                           mdl_model.total_bruto != null ? new SqlParameter("@total_bruto", mdl_model.total_bruto.Value) : new SqlParameter("@total_bruto", DBNull.Value),
                           mdl_model.total_baseImponible != null ? new SqlParameter("@total_baseImponible", mdl_model.total_baseImponible.Value) : new SqlParameter("@total_baseImponible", DBNull.Value),
                           mdl_model.total_impuesto != null ? new SqlParameter("@total_impuesto", mdl_model.total_impuesto.Value) : new SqlParameter("@total_impuesto", DBNull.Value),
                           mdl_model.total_recargo != null ? new SqlParameter("@total_recargo", mdl_model.total_recargo.Value) : new SqlParameter("@total_recargo", DBNull.Value),
                           mdl_model.idContrato != null ? new SqlParameter("@idContrato", mdl_model.idContrato.Value) : new SqlParameter("@idContrato", DBNull.Value),
                           mdl_model.idConcepto != null ? new SqlParameter("@idConcepto", mdl_model.idConcepto.Value) : new SqlParameter("@idConcepto", DBNull.Value)).Single();

                    // Writing the new id into mdl_model lets the audit call that follows see the
                    // saved row with its real key instead of the value the caller sent.
                    mdl_model.id = objDevolver.Id;

                }

                //Guardamos auditoria:
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_FacturasCabecera), modelo_auditoria, mdl_model, objDevolver.TipoAccion, objEntidades);
            }
            catch (Control_Errores)
            {
                // A Control_Errores is rethrown as is with throw; so it keeps its stack and is not
                // wrapped a second time by the catch below.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including a failed cast, a missing lookup result or an SQL
                // error, is wrapped with an empty message, the original exception as inner and a
                // tag naming this method.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Grabar", true);
            }
            finally
            {
                // Runs on success and on failure alike; the connection is closed before the
                // context is disposed.
                objEntidades.Database.Connection.Close();
                objEntidades.Dispose();
            }

            // Reached only when no exception was thrown, so a returned value always describes a
            // completed write followed by its audit call.
            return objDevolver;
        }

        //Funcion para actualizar el estado de la factura:
        public INTERNO_ValorDevuelto_Modelo Actualizar_Estado(Int64 _lng_id, string _str_Estado)
        {
            // Overwrites only the estado column of one row, without reading it first and without
            // any audit record, unlike Grabar.
            Selsaro_Entities objEntidades = null;

            INTERNO_ValorDevuelto_Modelo objDevolver = new INTERNO_ValorDevuelto_Modelo();
            // As in Grabar, the flag stays true; errors surface as exceptions.
            objDevolver.TodoCorrecto = true;

            try
            {
                objEntidades = new Selsaro_Entities();

                string _str_Consulta =
                            " UPDATE COM_FacturasCabecera  " +
                            "   set " +
                            " estado=@estado " +
                             " WHERE id=@id ";

                // A null estado is stored as an empty string rather than SQL NULL, since a
                // parameter with a null Value would be treated as not supplied.
                objEntidades.Database.ExecuteSqlCommand(_str_Consulta,
                            new SqlParameter("@estado", _str_Estado ?? string.Empty),
                            new SqlParameter("@id", _lng_id));

            }
            catch (Control_Errores)
            {
                // Already-wrapped errors pass through untouched.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions get the same wrapping as in Grabar, tagged with this method
                // name.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Actualizar_Estado", true);
            }
            finally
            {
                // Closes and disposes the context on every path, as the other methods do.
                objEntidades.Database.Connection.Close();
                objEntidades.Dispose();
            }

            // Returned only after the UPDATE ran without throwing.
            return objDevolver;
        }

        //Funcion para actualizar la fecha de la factura :
        public INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(long _lng_id, DateTime _dtt_Fecha)
        {
            // Overwrites only the fecha column of one row, again without reading the row or
            // writing an audit record.
            Selsaro_Entities objEntidades = null;

            INTERNO_ValorDevuelto_Modelo objDevolver = new INTERNO_ValorDevuelto_Modelo();
            // The flag stays true; failures are reported by exception.
            objDevolver.TodoCorrecto = true;

            try
            {
                objEntidades = new Selsaro_Entities();

                // Like Actualizar_Estado, an unknown id changes zero rows and is not reported as
                // an error.
                string _str_Consulta =
                            " UPDATE COM_FacturasCabecera  " +
                            "   set " +
                            " fecha=@fecha " +
                             " WHERE id=@id ";

                // Only the date part is stored: .Date drops the time, so a value of 15:42 on a
                // given day is written as 00:00 of that same day. The column always receives a
                // value here, since DateTime cannot be null.
                objEntidades.Database.ExecuteSqlCommand(_str_Consulta,
                            new SqlParameter("@fecha", _dtt_Fecha.Date),
                            new SqlParameter("@id", _lng_id));

            }
            catch (Control_Errores)
            {
                // Already-wrapped errors pass through untouched.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped and tagged with this method name.
                throw new Control_Errores("", ex, "COM_FacturasCabecera_Datos/Actualizar_Fecha", true);
            }
            finally
            {
                // Closes and disposes the context on every path.
                objEntidades.Database.Connection.Close();
                objEntidades.Dispose();
            }

            // Returned only after the UPDATE ran without throwing.
            return objDevolver;
        }


    }
}
