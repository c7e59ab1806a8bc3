/*
 * Reads and writes fixed-asset rows of CTA_Inmovilizados with raw SQL, and each public call opens
 * its own Selsaro_Entities context and closes it in finally. Listings and the F3 lookup build a
 * WHERE from company, id and optional filter-option conditions, with 1 = 1 standing in for each
 * absent one, and store results in instance fields that the public wrappers read back. Obtener
 * loads one row, then fills its relations on worker threads that share the model and a flag array.
 * Grabar updates or inserts with a trace, and Borrar hard-deletes inside a TransactionScope,
 * soft-deleting when a constraint blocks it.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Transactions;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Every method follows the same shape: build SQL text, collect SqlParameter values, run them
    /// through a context, and turn any exception that is not already Control_Errores into one
    /// tagged with a method name. The worker threads started by Obtener write only into
    /// g_dnm_Modelo_Obtener and their own slot of the flag array.
    /// </summary>
    public class CTA_Inmovilizados_Datos : ABS_Datos
    {
        #region LISTADO
        /// <summary>
        /// Lists every non-deleted asset visible to the company. It returns null, not an empty
        /// list, when nothing matches.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared outside the try so the finally block can close and dispose the context on
            // both the success path and the exception path.
            Selsaro_Entities obj_Selsaro_Entities = null;
            // Any non-empty result replaces this, so a caller that checks Count on the return
            // value needs a null test first.
            List<object> lst_Return = null;
            try
            {
                // A new context per call means no entity state or connection is carried over from
                // one listing to the next.
                obj_Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, navigation properties are not fetched on access. This
                // method needs none, because SqlQuery maps flat columns into
                // INTERNO_CTA_Inmovilizados_Listado_Modelo.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                ConsultaRellenar_Listado(obj_Selsaro_Entities,
                                         _lng_idEmpresaSeleccionada,
                                         _lng_idEjercicioActual,
                                         Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Inmovilizados).Name),
                                         _lst_CamposConRelacionABuscar,
                                         -1,
                                         null,
                                         _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                         _lst_INTERNO_Filtro_Modelo);
                //
                if (g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo != null &&
                    g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo.Count() > 0)
                {
                    // The result list is built from the field that ConsultaRellenar_Listado has
                    // just overwritten on this instance.
                    lst_Return = g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped lower down, such as those raised by
                // ConsultaRellenar_Listado, pass through unchanged instead of being wrapped a
                // second time.
                throw;
            }
            catch (Exception Exc)
            {
                // Any other exception, for example a SQL error from the query, is wrapped and
                // carries this location text.
                throw new Control_Errores("", Exc, "CTA_Inmovilizados/Obtener_Listado", true);
            }
            finally
            {
                // The connection is closed explicitly before Dispose. This assumes the constructor
                // above did not throw, since the field would otherwise be null here.
                obj_Selsaro_Entities.Database.Connection.Close();
                // Dispose releases the context after the explicit Close. Both run even while an
                // exception is propagating.
                obj_Selsaro_Entities.Dispose();
            }
            // This is returned only after finally has run, so the context is already disposed
            // while the caller holds plain listing objects.
            return lst_Return;
        }

        /// <summary>
        /// The same listing restricted to one id, returned as a list boxed in object. It returns
        /// null when nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Return = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // The setup matches Obtener_Listado. The only differences are the id arguments
                // passed on and the location text used in the error.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                ConsultaRellenar_Listado(obj_Selsaro_Entities,
                                         _lng_idEmpresaSeleccionada,
                                         _lng_idEjercicioActual,
                                         Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Inmovilizados).Name),
                                         _lst_CamposConRelacionABuscar,
                                         _lng_id,
                                         _lst_ids,
                                         _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                         _lst_INTERNO_Filtro_Modelo);
                //
                if (g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo != null &&
                    g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo.Count() > 0)
                {
                    // The whole list is returned, not its first element. With _lng_id above -1 the
                    // literal id condition normally leaves one row. With _lng_id at -1 and a
                    // non-empty _lst_ids the list can hold several, and with neither it holds
                    // every visible asset.
                    obj_Return = g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                // The location text names this method, so a failure here can be told apart from
                // one in Obtener_Listado.
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                // This is the same close-then-dispose sequence as the other readers. Close does
                // nothing when the connection is already closed.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            return obj_Return;
        }

        /// <summary>
        /// Fills g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo with non-deleted assets of the
        /// selected company or of the companies sharing this table.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Only the catch blocks surround this body. The context belongs to the caller, which
            // closes and disposes it.
            try
            {
                // This holds only true parameters: @idEmpresa always, plus one entry for each
                // filter option whose clause is added. Company ids and asset ids are concatenated
                // into the SQL instead.
                List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                // Company ids are written into the IN list as literal text, not as parameters. The
                // list is only appended when it is non-null and non-empty.
                string str_idEmpresasRelacionada = Funciones.Formar_ContenidoIN_ParaConsultaWhere((List<long>)_lst_idEmpresasRelacionadas);

                #region Filtros Opciones y Filtros especiales 
                // Each option has a value slot and a name slot. The name stays empty until the
                // matching option is read. The SQL and parameter code test the name, not the
                // value, so a value of -1 or false still counts once the name is set.
                int G_ENUM_naturaleza = -1;
                string G_NOMBRE_naturaleza = "";
                bool G_ENUM_noAmortizar = false;
                string G_NOMBRE_noAmortizar = "";
                bool G_BOL_amortizadoTerminado = false;
                long G_LNG_amortizadoTerminado_idFiltro = -1;
                string G_NOMBRE_amortizadoTerminado = "";
                DateTime? G_DTT_fechaInicioAmortizacion = null;
                string G_NOMBRE_fechaInicioAmortizacion = "";

                // A null or empty option list leaves every name empty. Each optional clause then
                // becomes 1 = 1, and only the company and id conditions apply.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null &&
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // Options are read in list order. A second entry with the same NOMBRE_CAMPO
                    // overwrites the first, and entries whose name matches none of the four
                    // columns are ignored.
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo obj_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Filter options are recognised by column name. VALOR_AUXILIAR must hold
                        // an int for naturaleza, a bool for noAmortizar and amortizadoTerminado,
                        // and a DateTime for fechaInicioAmortizacion, or the casts throw.
                        if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.naturaleza)))
                        {
                            // This is an unboxing cast, so a boxed long or short throws
                            // InvalidCastException even when the number would fit in an int.
                            G_ENUM_naturaleza = (int)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_naturaleza = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.noAmortizar)))
                        {
                            G_ENUM_noAmortizar = (bool)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_noAmortizar = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.amortizadoTerminado)))
                        {
                            // For amortizadoTerminado, VALOR carries an asset id that is let
                            // through regardless of the flag. That keeps the asset already chosen
                            // by the caller in the list even when its state differs.
                            G_LNG_amortizadoTerminado_idFiltro = obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            G_BOL_amortizadoTerminado = (bool)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_amortizadoTerminado = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.fechaInicioAmortizacion)))
                        {
                            // The date becomes @fechaAmortizacionCabecera. Its name is set
                            // together with the value here, so the later .Value read on the
                            // nullable never meets null.
                            G_DTT_fechaInicioAmortizacion = (DateTime)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_fechaInicioAmortizacion = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }
                }
                #endregion

                #region Consulta 
                // Column aliases must match the property names of
                // INTERNO_CTA_Inmovilizados_Listado_Modelo, because SqlQuery maps by name.
                string str_SQL = " SELECT id = CTA_Inmovilizados.id"
                                 + ",numeroOrden = CTA_Inmovilizados.numeroOrden"
                                 + ",concepto = CTA_Inmovilizados.concepto"
                                 + ",fechaInicioAmortizacion = CTA_Inmovilizados.fechaInicioAmortizacion"
                                 + ",importeAmortizable = CTA_Inmovilizados.importeAmortizable"
                                 + ",importeAmortizadoEnAlta = CTA_Inmovilizados.importeAmortizadoEnAlta"
                                 + ",rangoAmortizar = CTA_Inmovilizados.rangoAmortizar"
                                 + ",tipoCalculoAmortizar = CTA_Inmovilizados.tipoCalculoAmortizar"
                                 + ",tipoAmortizacion = CTA_Inmovilizados.tipoAmortizacion"
                                 + ",tipoAmortizacionMaxima = CTA_Inmovilizados.tipoAmortizacionMaxima"
                                 + ",fechaBaja = CTA_Inmovilizados.fechaBaja"
                                 + ",noAmortizar = CTA_Inmovilizados.noAmortizar"
                                 + ",naturaleza = CTA_Inmovilizados.naturaleza"
                                 + ",amortizadoTerminado = CTA_Inmovilizados.amortizadoTerminado"
                                 + ",idDelegacion = CTA_Inmovilizados.idDelegacion"
                                 + ",idFacturaCompraCabecera = CTA_Inmovilizados.idFacturaCompraCabecera"
                                 + ",idMayor_CuentaInmovilizado = CTA_Inmovilizados.idMayor_CuentaInmovilizado"
                                 + ",idMayor_CuentaAmortizacionAcumulada = CTA_Inmovilizados.idMayor_CuentaAmortizacionAcumulada"
                                 + ",idMayor_CuentaDotacion = CTA_Inmovilizados.idMayor_CuentaDotacion"
                                 + ",idMayorAuxiliar = CTA_Inmovilizados.idMayorAuxiliar"
                                 + ",idDepartamento = CTA_Inmovilizados.idDepartamento"
                                 + ",idInmovilizadoMotivoBaja = CTA_Inmovilizados.idInmovilizadoMotivoBaja"
                                 + ",idEmpresa = CTA_Inmovilizados.idEmpresa"
                                 + "," + ((_lst_CamposConRelacionABuscar.Contains("Delegacion")) ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion= '', Delegacion_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("FacturaCompraCabecera_NumeroFactura")) ? "FacturaCompraCabecera_NumeroFactura = COM_FacturasCabecera.numeroFactura," : "FacturaCompraCabecera_NumeroFactura = '',") + ((_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaInmovilizado")) ? "Mayor_CuentaInmovilizado_Codigo = CTA_Mayor.codigo,Mayor_CuentaInmovilizado_Descripcion = CTA_Mayor.descripcion,Mayor_CuentaInmovilizado_FechaBorrado = CTA_Mayor.fechaBorrado," : "Mayor_CuentaInmovilizado_Codigo = '',Mayor_CuentaInmovilizado_Descripcion= '', Mayor_CuentaInmovilizado_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaAmortizacionAcumulada")) ? "Mayor_CuentaAmortizacionAcumulada_Codigo = CTA_Mayor_1.codigo,Mayor_CuentaAmortizacionAcumulada_Descripcion = CTA_Mayor_1.descripcion,Mayor_CuentaAmortizacionAcumulada_FechaBorrado = CTA_Mayor_1.fechaBorrado," : "Mayor_CuentaAmortizacionAcumulada_Codigo = '',Mayor_CuentaAmortizacionAcumulada_Descripcion= '', Mayor_CuentaAmortizacionAcumulada_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaDotacion")) ? "Mayor_CuentaDotacion_Codigo = CTA_Mayor_2.codigo,Mayor_CuentaDotacion_Descripcion = CTA_Mayor_2.descripcion,Mayor_CuentaDotacion_FechaBorrado = CTA_Mayor_2.fechaBorrado," : "Mayor_CuentaDotacion_Codigo = '',Mayor_CuentaDotacion_Descripcion= '', Mayor_CuentaDotacion_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("MayorAuxiliar")) ? "MayorAuxiliar_Codigo = CTA_MayorAuxiliar.codigo,MayorAuxiliar_Descripcion = CTA_MayorAuxiliar.descripcion,MayorAuxiliar_FechaBorrado = CTA_MayorAuxiliar.fechaBorrado," : "MayorAuxiliar_Codigo = '',MayorAuxiliar_Descripcion= '', MayorAuxiliar_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("Departamento")) ? "Departamento_Codigo = CTA_Departamentos.codigo,Departamento_Descripcion = CTA_Departamentos.descripcion,Departamento_FechaBorrado = CTA_Departamentos.fechaBorrado," : "Departamento_Codigo = '',Departamento_Descripcion= '', Departamento_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("InmovilizadoMotivoBaja")) ? "InmovilizadoMotivoBaja_Codigo = CTA_InmovilizadosMotivosBaja.codigo,InmovilizadoMotivoBaja_Descripcion = CTA_InmovilizadosMotivosBaja.descripcion,InmovilizadoMotivoBaja_FechaBorrado = CTA_InmovilizadosMotivosBaja.fechaBorrado," : "InmovilizadoMotivoBaja_Codigo = '',InmovilizadoMotivoBaja_Descripcion= '', InmovilizadoMotivoBaja_FechaBorrado = NULL, ") + ((_lst_CamposConRelacionABuscar.Contains("Empresa")) ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : "Empresa_Codigo = '',Empresa_Descripcion= '', Empresa_FechaBorrado = NULL ")
                                 + " FROM CTA_Inmovilizados"
                                 + ((_lst_CamposConRelacionABuscar.Contains("Delegacion")) ? " LEFT JOIN GEN_Delegaciones ON CTA_Inmovilizados.idDelegacion=GEN_Delegaciones.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("FacturaCompraCabecera_NumeroFactura")) ? " LEFT JOIN COM_FacturasCabecera ON CTA_Inmovilizados.idFacturaCompraCabecera=COM_FacturasCabecera.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaInmovilizado")) ? " LEFT JOIN CTA_Mayor ON CTA_Inmovilizados.idMayor_CuentaInmovilizado=CTA_Mayor.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaAmortizacionAcumulada")) ? " LEFT JOIN CTA_Mayor as CTA_Mayor_1 ON CTA_Inmovilizados.idMayor_CuentaAmortizacionAcumulada=CTA_Mayor_1.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("Mayor_CuentaDotacion")) ? " LEFT JOIN CTA_Mayor as CTA_Mayor_2 ON CTA_Inmovilizados.idMayor_CuentaDotacion=CTA_Mayor_2.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("MayorAuxiliar")) ? " LEFT JOIN CTA_MayorAuxiliar ON CTA_Inmovilizados.idMayorAuxiliar=CTA_MayorAuxiliar.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("Departamento")) ? " LEFT JOIN CTA_Departamentos ON CTA_Inmovilizados.idDepartamento=CTA_Departamentos.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("InmovilizadoMotivoBaja")) ? " LEFT JOIN CTA_InmovilizadosMotivosBaja ON CTA_Inmovilizados.idInmovilizadoMotivoBaja=CTA_InmovilizadosMotivosBaja.id" : "")
                                 + ((_lst_CamposConRelacionABuscar.Contains("Empresa")) ? " LEFT JOIN GEN_Empresas ON CTA_Inmovilizados.idEmpresa=GEN_Empresas.id" : "")
                                 + " WHERE CTA_Inmovilizados.fechaBorrado IS null AND " +
                                 " ( CTA_Inmovilizados.idEmpresa=@idEmpresa " + ((_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0) ? " OR CTA_Inmovilizados.idEmpresa in (" + str_idEmpresasRelacionada + ") " : " ") + " ) AND " +
                                 (_lng_id > -1 ? ("CTA_Inmovilizados.id = " + _lng_id) : ((_lst_ids != null && _lst_ids.Count > 0) ? ("CTA_Inmovilizados.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") ") : " 1 = 1  ")) + " AND " +
                                 (G_NOMBRE_naturaleza.Equals(nameof(CTA_Inmovilizados.naturaleza)) ? "CTA_Inmovilizados.naturaleza=@naturaleza" : " 1 = 1 ") + " AND " +
                                 (G_NOMBRE_noAmortizar.Equals(nameof(CTA_Inmovilizados.noAmortizar))
                                    ? (G_ENUM_noAmortizar ? "CTA_Inmovilizados.noAmortizar=@noAmortizar" : "( CTA_Inmovilizados.noAmortizar is null OR  CTA_Inmovilizados.noAmortizar=@noAmortizar)")
                                    : " 1 = 1 ") + " AND " +
                                 (G_NOMBRE_amortizadoTerminado.Equals(nameof(CTA_Inmovilizados.amortizadoTerminado)) ? " ( CTA_Inmovilizados.amortizadoTerminado=@amortizadoTerminado OR CTA_Inmovilizados.id=@idFiltro)" : " 1 = 1 ") + " AND " +
                                 (G_NOMBRE_fechaInicioAmortizacion.Equals(nameof(CTA_Inmovilizados.fechaInicioAmortizacion)) ? "CTA_Inmovilizados.fechaInicioAmortizacion<=@fechaAmortizacionCabecera" : " 1 = 1 ");

                // A parameter is added only when its clause was put into the SQL, using the same
                // name test. The two must stay in step, or the query either references an
                // undeclared variable or misses its value.
                lst_SqlParameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // This matches CTA_Inmovilizados.naturaleza=@naturaleza in the WHERE. For example,
                // an option with VALOR_AUXILIAR 2 keeps only rows whose naturaleza is 2.
                if (G_NOMBRE_naturaleza.Equals(nameof(CTA_Inmovilizados.naturaleza)))
                {
                    lst_SqlParameter.Add(new SqlParameter("@naturaleza", G_ENUM_naturaleza));
                }
                if (G_NOMBRE_noAmortizar.Equals(nameof(CTA_Inmovilizados.noAmortizar)))
                {
                    // One @noAmortizar value serves two clause shapes. With true, the WHERE
                    // demands noAmortizar equal to true. With false, it reads (noAmortizar is null
                    // OR noAmortizar = false), so a row holding NULL passes as if it were false
                    // and only rows set to true are dropped.
                    lst_SqlParameter.Add(new SqlParameter("@noAmortizar", G_ENUM_noAmortizar));
                }
                // Two parameters belong to this one option because its clause compares both the
                // flag and the id.
                if (G_NOMBRE_amortizadoTerminado.Equals(nameof(CTA_Inmovilizados.amortizadoTerminado)))
                {
                    // Example: VALOR 42 with VALOR_AUXILIAR false yields amortizadoTerminado =
                    // false OR id = 42. Asset 42 is then listed even if it is finished, alongside
                    // every unfinished asset.
                    lst_SqlParameter.Add(new SqlParameter("@amortizadoTerminado", G_BOL_amortizadoTerminado));
                    lst_SqlParameter.Add(new SqlParameter("@idFiltro", G_LNG_amortizadoTerminado_idFiltro));
                }
                if (G_NOMBRE_fechaInicioAmortizacion.Equals(nameof(CTA_Inmovilizados.fechaInicioAmortizacion)))
                {
                    // The WHERE uses <=, so an asset whose fechaInicioAmortizacion equals the
                    // given moment is included, while one starting a day later is left out.
                    lst_SqlParameter.Add(new SqlParameter("@fechaAmortizacionCabecera", G_DTT_fechaInicioAmortizacion.Value));
                }

                // The id condition needs no parameter. A _lng_id above -1 is written as the
                // literal id = n and wins over _lst_ids. Otherwise a non-empty _lst_ids becomes an
                // IN list, and with neither the clause is 1 = 1. The company clause likewise adds
                // OR idEmpresa in (...) only for a non-empty shared-company list.
                object[] arr_Consulta = lst_SqlParameter.ToArray();
                #endregion

                // Each relation named in _lst_CamposConRelacionABuscar adds a LEFT JOIN and real
                // columns. An absent one selects '' and NULL under the same aliases, so every
                // result row has the same shape. CTA_Mayor is joined up to three times, as
                // CTA_Mayor, CTA_Mayor_1 and CTA_Mayor_2, because three different account ids
                // point into it. The list must not be null, since Contains is called on it.
                g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Inmovilizados_Listado_Modelo>(str_SQL, arr_Consulta).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/ConsultaRellenar_Listado", true);
            }
        }
        #endregion

        #region LISTADO SECUNDARIO  
        /// <summary>
        /// Returns null and runs no query. Obtener_RegistroListado_Secundario and
        /// ConsultaRellenar_Listado_Secundario are likewise empty for this table.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #region FORMULARIO CONSULTA AUXILIAR (F3)
        /// <summary>
        /// Returns the single matching asset, or null when none matches.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Return = null;
            try
            {
                // Each F3 lookup builds its own context and hands it to ConsultaRellenar_F3, which
                // only uses it and never closes it.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Inmovilizados).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                //
                if (g_mdl_INTERNO_CTA_Inmovilizados_Listado_Modelo_F3 != null)
                {
                    // ConsultaRellenar_F3 was called with -1 as the id, so this is the text match
                    // on _str_CampoBusqueda and _str_filtro. That call overwrites the field, and
                    // leaves it null when nothing matched, so an earlier lookup cannot leak
                    // through.
                    obj_Return = g_mdl_INTERNO_CTA_Inmovilizados_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Obtener_F3", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            return obj_Return;
        }

        /// <summary>
        /// Looks an asset up by id through the same F3 query, passing empty strings for the search
        /// field and the filter; the id branch ignores them when _lng_id is above -1. With -1, the
        /// empty field name falls to the concepto branch, so it matches only rows whose concepto
        /// equals ''.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Return = null;
            try
            {
                // Fresh context. The empty strings in the call below reach ConsultaRellenar_F3 as
                // the search field and the filter.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_Inmovilizados).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                //
                if (g_mdl_INTERNO_CTA_Inmovilizados_Listado_Modelo_F3 != null)
                {
                    obj_Return = g_mdl_INTERNO_CTA_Inmovilizados_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            return obj_Return;
        }

        /// <summary>
        /// Quick lookup that returns one asset by exact numeroOrden, by exact concepto, or by id
        /// when _lng_id is above -1.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Unlike the listing, @Filtro is always present here as well, because the search
                // text is never concatenated into the SQL.
                List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                // This is computed even when the list is empty. The result is used only when the
                // company list is non-empty.
                string str_idEmpresasRelacionada = Funciones.Formar_ContenidoIN_ParaConsultaWhere((List<long>)_lst_idEmpresasRelacionas);

                #region Filtros Opciones y Filtros especiales 
                int G_ENUM_naturaleza = -1;
                string G_NOMBRE_naturaleza = "";
                bool G_ENUM_noAmortizar = false;
                string G_NOMBRE_noAmortizar = "";
                bool G_BOL_amortizadoTerminado = false;
                long G_LNG_amortizadoTerminado_idFiltro = -1;
                string G_NOMBRE_amortizadoTerminado = "";
                DateTime? G_DTT_fechaInicioAmortizacion = null;
                string G_NOMBRE_fechaInicioAmortizacion = "";

                // As in the listing, null or empty options leave each optional clause at 1 = 1.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null &&
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo obj_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.naturaleza)))
                        {
                            // Same unboxing rule as the listing: VALOR_AUXILIAR must be a boxed
                            // int here.
                            G_ENUM_naturaleza = (int)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_naturaleza = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.noAmortizar)))
                        {
                            G_ENUM_noAmortizar = (bool)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_noAmortizar = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.amortizadoTerminado)))
                        {
                            // The same exception id is carried into @idFiltro, so the asset with
                            // that id passes this clause whatever its flag. It must still match
                            // the search condition.
                            G_LNG_amortizadoTerminado_idFiltro = obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            G_BOL_amortizadoTerminado = (bool)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_amortizadoTerminado = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(nameof(CTA_Inmovilizados.fechaInicioAmortizacion)))
                        {
                            G_DTT_fechaInicioAmortizacion = (DateTime)obj_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                            G_NOMBRE_fechaInicioAmortizacion = obj_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }
                }
                #endregion

                #region Consulta 
                // DISTINCT over id, numeroOrden and concepto. Only these three columns are filled
                // on the returned model.
                string str_SQL = " SELECT DISTINCT id = id"
                                 + ",numeroOrden = numeroOrden"
                                 + ",concepto = concepto"
                                 + " FROM CTA_Inmovilizados WHERE CTA_Inmovilizados.fechaBorrado IS NULL AND " +
                                 " ( CTA_Inmovilizados.idEmpresa=@idEmpresa " + ((_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0) ? " OR CTA_Inmovilizados.idEmpresa in (" + str_idEmpresasRelacionada + ") " : " ") + " ) AND " +
                                 (_lng_id > -1 ? ("id = " + _lng_id) : _str_CampoBusqueda.Equals(nameof(CTA_Inmovilizados.numeroOrden)) ? nameof(CTA_Inmovilizados.numeroOrden) + "=@Filtro" : nameof(CTA_Inmovilizados.concepto) + "=@Filtro") + " AND " +
                                 (G_NOMBRE_naturaleza.Equals(nameof(CTA_Inmovilizados.naturaleza)) ? "CTA_Inmovilizados.naturaleza=@naturaleza" : " 1 = 1 ") + " AND " +
                                 (G_NOMBRE_noAmortizar.Equals(nameof(CTA_Inmovilizados.noAmortizar))
                                    ? (G_ENUM_noAmortizar ? "CTA_Inmovilizados.noAmortizar=@noAmortizar" : "( CTA_Inmovilizados.noAmortizar is null OR  CTA_Inmovilizados.noAmortizar=@noAmortizar)")
                                    : " 1 = 1 ") + " AND " +
                                 (G_NOMBRE_amortizadoTerminado.Equals(nameof(CTA_Inmovilizados.amortizadoTerminado)) ? " ( CTA_Inmovilizados.amortizadoTerminado=@amortizadoTerminado OR CTA_Inmovilizados.id=@idFiltro)" : " 1 = 1 ") + " AND " +
                                 (G_NOMBRE_fechaInicioAmortizacion.Equals(nameof(CTA_Inmovilizados.fechaInicioAmortizacion)) ? "CTA_Inmovilizados.fechaInicioAmortizacion<=@fechaAmortizacionCabecera" : " 1 = 1 ");

                // The search clause above picks its column by exact name. If _str_CampoBusqueda
                // equals numeroOrden, it tests numeroOrden = @Filtro. Any other value, including
                // an empty string, tests concepto = @Filtro. Both are equality tests, not LIKE, so
                // 'Mesa' does not match 'Mesa oficina'. _str_CampoBusqueda must be non-null
                // whenever _lng_id is -1 or less, because Equals is called on it.
                lst_SqlParameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @Filtro is always sent. SQL Server accepts the extra parameter when the id
                // branch does not use it.
                lst_SqlParameter.Add(new SqlParameter("@Filtro", _str_Filtro));
                if (G_NOMBRE_naturaleza.Equals(nameof(CTA_Inmovilizados.naturaleza)))
                {
                    lst_SqlParameter.Add(new SqlParameter("@naturaleza", G_ENUM_naturaleza));
                }
                if (G_NOMBRE_noAmortizar.Equals(nameof(CTA_Inmovilizados.noAmortizar)))
                {
                    lst_SqlParameter.Add(new SqlParameter("@noAmortizar", G_ENUM_noAmortizar));
                }
                if (G_NOMBRE_amortizadoTerminado.Equals(nameof(CTA_Inmovilizados.amortizadoTerminado)))
                {
                    lst_SqlParameter.Add(new SqlParameter("@amortizadoTerminado", G_BOL_amortizadoTerminado));
                    lst_SqlParameter.Add(new SqlParameter("@idFiltro", G_LNG_amortizadoTerminado_idFiltro));
                }
                if (G_NOMBRE_fechaInicioAmortizacion.Equals(nameof(CTA_Inmovilizados.fechaInicioAmortizacion)))
                {
                    lst_SqlParameter.Add(new SqlParameter("@fechaAmortizacionCabecera", G_DTT_fechaInicioAmortizacion.Value));
                }

                object[] arr_Consulta = lst_SqlParameter.ToArray();
                #endregion

                // FirstOrDefault keeps one row. The query has no ORDER BY, so when several assets
                // share the searched concepto the database decides which one comes back. A miss
                // stores null.
                g_mdl_INTERNO_CTA_Inmovilizados_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Inmovilizados_Listado_Modelo>(str_SQL, arr_Consulta).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/ConsultaRellenar_F3", true);
            }
        }
        #endregion

        #region OBTENER MODELO
        /// <summary>
        /// Loads one non-deleted asset and then fills its related entities in parallel. It returns
        /// null when the id does not exist or the row is soft-deleted, and in that case no thread
        /// is started.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                //Abrimos una conexión a la BBDD --------------------------------- 01
                obj_Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, the relation properties of the loaded CTA_Inmovilizados
                // stay empty until the workers below assign them.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                #region Consulta Principal
                string str_SQL = " SELECT "
                                 + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.id)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.numeroOrden)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.concepto)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idDelegacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.naturaleza)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idFacturaCompraCabecera)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaInicioAmortizacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.importeAmortizable)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.importeAmortizadoEnAlta)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.rangoAmortizar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.tipoCalculoAmortizar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.tipoAmortizacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.tipoAmortizacionMaxima)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayor_CuentaInmovilizado)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayor_CuentaAmortizacionAcumulada)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayor_CuentaDotacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayorAuxiliar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idDepartamento)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaBaja)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.noAmortizar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idInmovilizadoMotivoBaja)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idEmpresa)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.amortizadoTerminado)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaBorrado) + " FROM " + nameof(CTA_Inmovilizados) + " WHERE " + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaBorrado) + " IS NULL AND " + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.id) + "=@id ";
                // The id is a parameter here. The fechaBorrado IS NULL test makes a soft-deleted
                // asset look missing, unlike Obtener_Modelo_Por_Id. Every column is named
                // explicitly so SqlQuery can fill the matching CTA_Inmovilizados properties.
                object[] arr_Consulta = new object[] { new SqlParameter("@id", _lng_id) };
                //----------------------------------------------------------------------------------------------------//
                //                          PROCESO PRINCIPAL DEL MODELO (Modelo Principal)                           //
                //----------------------------------------------------------------------------------------------------//
                g_dnm_Modelo_Obtener = obj_Selsaro_Entities.Database.SqlQuery<CTA_Inmovilizados>(str_SQL, arr_Consulta).FirstOrDefault();
                // Related lookups run only when the main row exists, so the flag array is left
                // untouched for a missing id.
                if (g_dnm_Modelo_Obtener != null)
                {
                    //----------------------------------------------------------------------------------------------------//
                    //                       PROCESOS SECUNDARIOS (HILOS) DEL MODELO (Modelos Secundarios)                //
                    //----------------------------------------------------------------------------------------------------//
                    for (int int_IndiceHilo = 0; int_IndiceHilo < g_int_TotalHilos_Obtener; int_IndiceHilo++)
                    {
                        // All eight flags are cleared before any worker starts. The array is an
                        // instance field, so without this reset, flags left true by an earlier
                        // Obtener call on the same instance would end the wait at once.
                        g_bol_Hilos_Terminados_Obtener[int_IndiceHilo] = false;
                    }

                    ///HILO 0 - GEN_Delegaciones
                    ThreadStart obj_ThreadStarGEN_Delegaciones = new ThreadStart(Obtener_Delegacion_Modelo_Obtener);
                    // The delegation worker starts without a null test on idDelegacion, unlike the
                    // seven relations after it, so that thread always releases slot 0 itself.
                    Thread obj_ThreadGEN_Delegaciones = new Thread(obj_ThreadStarGEN_Delegaciones);
                    // Thread handles are not kept or joined. The flag array is the only signal
                    // that a worker has finished.
                    obj_ThreadGEN_Delegaciones.Start();

                    ///HILO 1 - COM_FacturasCabecera
                    if (g_dnm_Modelo_Obtener.idFacturaCompraCabecera != null)
                    {
                        // Each conditional worker follows one pattern: start a thread when the
                        // foreign key has a value, otherwise raise the slot at once. With all
                        // seven optional ids null, only the delegation thread runs and the wait
                        // ends after it.
                        ThreadStart obj_ThreadStarCOM_FacturasCabecera = new ThreadStart(Obtener_FacturasCabecera_Modelo_Obtener);
                        Thread obj_ThreadCOM_FacturasCabecera = new Thread(obj_ThreadStarCOM_FacturasCabecera);
                        obj_ThreadCOM_FacturasCabecera.Start();
                    }
                    else
                    {
                        // A relation with a null id starts no thread, so its flag is set here
                        // directly. Otherwise the wait loop below would never see all eight flags
                        // true.
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }

                    ///HILO 2 - CTA_Mayor
                    if (g_dnm_Modelo_Obtener.idMayor_CuentaInmovilizado != null)
                    {
                        ThreadStart obj_ThreadStarCTA_Mayor = new ThreadStart(Obtener_MayorCuentaInmovilizada_Modelo_Obtener);
                        Thread obj_ThreadCTA_Mayor = new Thread(obj_ThreadStarCTA_Mayor);
                        obj_ThreadCTA_Mayor.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[2] = true;
                    }

                    ///HILO 3 - CTA_Mayor1
                    if (g_dnm_Modelo_Obtener.idMayor_CuentaAmortizacionAcumulada != null)
                    {
                        ThreadStart obj_ThreadStarCTA_Mayor1 = new ThreadStart(Obtener_MayorCuentaAmortizadaAcumulada_Modelo_Obtener);
                        Thread obj_ThreadCTA_Mayor1 = new Thread(obj_ThreadStarCTA_Mayor1);
                        obj_ThreadCTA_Mayor1.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }

                    ///HILO 4 - CTA_Mayor2 
                    if (g_dnm_Modelo_Obtener.idMayor_CuentaDotacion != null)
                    {
                        ThreadStart obj_ThreadStarCTA_Mayor2 = new ThreadStart(Obtener_CuentaDotacion_Modelo_Obtener);
                        Thread obj_ThreadCTA_Mayor2 = new Thread(obj_ThreadStarCTA_Mayor2);
                        obj_ThreadCTA_Mayor2.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[4] = true;
                    }

                    ///HILO 5 - CTA_MayorAuxiliar
                    if (g_dnm_Modelo_Obtener.idMayorAuxiliar != null)
                    {
                        ThreadStart obj_ThreadStarCTA_MayorAuxiliar = new ThreadStart(Obtener_CuentaAuxiliar_Modelo_Obtener);
                        Thread obj_ThreadCTA_MayorAuxiliar = new Thread(obj_ThreadStarCTA_MayorAuxiliar);
                        obj_ThreadCTA_MayorAuxiliar.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[5] = true;
                    }

                    ///HILO 6 - CTA_Departamentos
                    if (g_dnm_Modelo_Obtener.idDepartamento != null)
                    {
                        ThreadStart obj_ThreadStarCTA_Departamentos = new ThreadStart(Obtener_Departamento_Modelo_Obtener);
                        Thread obj_ThreadCTA_Departamentos = new Thread(obj_ThreadStarCTA_Departamentos);
                        obj_ThreadCTA_Departamentos.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[6] = true;
                    }

                    ///HILO 7 - CTA_InmovilizadosMotivosBaja
                    if (g_dnm_Modelo_Obtener.idInmovilizadoMotivoBaja != null)
                    {
                        ThreadStart obj_ThreadStarCTA_InmovilizadosMotivosBaja = new ThreadStart(Obtener_InmovilizadoMotivoBaja_Modelo_Obtener);
                        Thread obj_ThreadCTA_InmovilizadosMotivosBaja = new Thread(obj_ThreadStarCTA_InmovilizadosMotivosBaja);
                        obj_ThreadCTA_InmovilizadosMotivosBaja.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[7] = true;
                    }

                    // Example: a model with only idMayorAuxiliar set starts threads 0 and 5. Slots
                    // 1 to 4, 6 and 7 are already true, so the loop keeps sleeping until both of
                    // those workers have run their finally blocks.
                    bool bol_HilosTerminados = false;
                    // This polls every 10 ms until all eight workers have set their flag. Each
                    // worker sets it in a finally block, so a failing lookup still releases the
                    // loop.
                    while (!bol_HilosTerminados)
                    {
                        // Assumes this pass is done. The scan below clears it at the first slot
                        // that is still false.
                        bol_HilosTerminados = true;
                        // The loop ends only when every slot from 0 to 7 is true. Slot indices
                        // must match the flag each worker sets.
                        foreach (bool bol_estahiloTerminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            // Any false slot ends the scan early, and the check restarts from slot
                            // 0 after the next sleep.
                            if (!bol_estahiloTerminado)
                            {
                                bol_HilosTerminados = false;
                                break;
                            }
                        }
                        // The sleep runs even on the pass that finds all flags true, so every
                        // Obtener that reaches this loop waits at least 10 ms.
                        Thread.Sleep(10);
                    }
                    //-------------------------------------------------------------------------------------------//
                }
                #endregion
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Obtener", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            // Returns the field rather than a local. It is null when the id was not found or the
            // row is soft-deleted. Otherwise it carries whatever relations the workers managed to
            // load, since a failed lookup leaves its property unset.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Worker 0 fills GEN_Delegaciones on the shared model. A Control_Errores from the lookup
        /// leaves the property unset, and the flag is still raised.
        /// </summary>
        private void Obtener_Delegacion_Modelo_Obtener()
        {
            try
            {
                // Runs on a worker thread. It reads idDelegacion from the shared model and writes
                // only its own property, so no two workers assign the same member.
                g_dnm_Modelo_Obtener.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDelegacion);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Set last, after the assignment, so the waiting loop does not see slot 0 as done
                // before GEN_Delegaciones has been written.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Worker 1 loads the purchase invoice header through the purchases library at run time, so
        /// this library needs no compile-time reference to it.
        /// </summary>
        private void Obtener_FacturasCabecera_Modelo_Obtener()
        {
            try
            {
                // The assembly path, type name and method name all come from Variables. A missing
                // file or type makes these calls throw exceptions other than Control_Errores.
                Assembly obj_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                // The type name is the library name and a class name from Variables, joined with a
                // dot. GetType returns null when no such type exists, and CreateInstance then
                // throws.
                Type obj_Type = obj_Assembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                // Activator.CreateInstance(Type) needs a public parameterless constructor on that
                // type.
                object obj_Instance = Activator.CreateInstance(obj_Type);
                // The method looked up is a non-public instance method. A rename or visibility
                // change on the other side makes GetMethod return null.
                MethodInfo obj_MethodInfo = obj_Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENERMODELO_POR_ID_AUX_1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The argument order (invoice id, true, false, false) must match the parameter
                // list of the invoked method exactly, or Invoke throws.
                object[] obj_arrFuncionIDDOptenerModeloPorID = new object[] { g_dnm_Modelo_Obtener.idFacturaCompraCabecera, true, false, false };
                // An exception thrown inside the invoked method arrives wrapped in
                // TargetInvocationException, which the catch-all below absorbs. The cast requires
                // the method to return a COM_FacturasCabecera.
                g_dnm_Modelo_Obtener.COM_FacturasCabecera = (COM_FacturasCabecera)obj_MethodInfo.Invoke(obj_Instance, obj_arrFuncionIDDOptenerModeloPorID);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Worker 2 loads the fixed-asset ledger account into CTA_Mayor.
        /// </summary>
        private void Obtener_MayorCuentaInmovilizada_Modelo_Obtener()
        {
            try
            {
                // Each ledger worker creates its own CTA_Mayor_Datos, so workers 2, 3 and 4 never
                // call into the same instance at once.
                CTA_Mayor_Datos obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                // Writes CTA_Mayor, the property for idMayor_CuentaInmovilizado. The other two
                // account workers write CTA_Mayor1 and CTA_Mayor2, so the three results never
                // overwrite each other.
                g_dnm_Modelo_Obtener.CTA_Mayor = obj_CTA_Mayor_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor_CuentaInmovilizado);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        /// <summary>
        /// Worker 3 loads the accumulated-depreciation account into CTA_Mayor1.
        /// </summary>
        private void Obtener_MayorCuentaAmortizadaAcumulada_Modelo_Obtener()
        {
            try
            {
                // Same lookup class as worker 2 but a separate instance, reading
                // idMayor_CuentaAmortizacionAcumulada.
                CTA_Mayor_Datos obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                g_dnm_Modelo_Obtener.CTA_Mayor1 = obj_CTA_Mayor_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor_CuentaAmortizacionAcumulada);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }

        /// <summary>
        /// Worker 4 loads the depreciation charge account into CTA_Mayor2.
        /// </summary>
        private void Obtener_CuentaDotacion_Modelo_Obtener()
        {
            try
            {
                CTA_Mayor_Datos obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                g_dnm_Modelo_Obtener.CTA_Mayor2 = obj_CTA_Mayor_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor_CuentaDotacion);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }

        /// <summary>
        /// Worker 5 loads the auxiliary ledger into CTA_MayorAuxiliar.
        /// </summary>
        private void Obtener_CuentaAuxiliar_Modelo_Obtener()
        {
            try
            {
                // The auxiliary ledger comes through CTA_MayorAuxiliar_Datos, a different data
                // class from the one the three account workers use.
                CTA_MayorAuxiliar_Datos obj_CTA_MayorAuxiliar_Datos = new CTA_MayorAuxiliar_Datos();
                g_dnm_Modelo_Obtener.CTA_MayorAuxiliar = obj_CTA_MayorAuxiliar_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayorAuxiliar);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }

        /// <summary>
        /// Worker 6 loads the department.
        /// </summary>
        private void Obtener_Departamento_Modelo_Obtener()
        {
            try
            {
                // This lookup takes a second argument, passed as false, unlike the other by-id
                // lookups in the workers.
                CTA_Departamentos_Datos obj_CTA_Departamentos_Datos = new CTA_Departamentos_Datos();
                g_dnm_Modelo_Obtener.CTA_Departamentos = obj_CTA_Departamentos_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDepartamento, false);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[6] = true;
            }
        }

        /// <summary>
        /// Worker 7 loads the disposal reason.
        /// </summary>
        private void Obtener_InmovilizadoMotivoBaja_Modelo_Obtener()
        {
            try
            {
                CTA_InmovilizadosMotivosBaja_Datos obj_CTA_InmovilizadosMotivosBaja_Datos = new CTA_InmovilizadosMotivosBaja_Datos();
                g_dnm_Modelo_Obtener.CTA_InmovilizadosMotivosBaja = obj_CTA_InmovilizadosMotivosBaja_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idInmovilizadoMotivoBaja);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[7] = true;
            }
        }
        #endregion

        #region OBTENER MODELO DIRECTO
        /// <summary>
        /// Reads the asset by id without the fechaBorrado filter, so soft-deleted rows are returned
        /// too. Grabar and Borrar rely on this to detect an existing row.
        /// </summary>
        public CTA_Inmovilizados Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The SELECT built by Obtener_Consulta_Modelo has no WHERE of its own, so each
                // caller appends the full condition.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.id) + "=@id";
                // Ejecutar_Consulta_Modelo runs this on its own context and leaves the row, or
                // null, in g_mdl_CTA_Inmovilizados, which is returned below.
                object[] arr_Consulta = new object[] { new SqlParameter("@id", _lng_id) };
                //----------------------------------------------------------------------------------------------------//
                //                          PROCESO PRINCIPAL DEL MODELO (Modelo Principal)                           //
                //----------------------------------------------------------------------------------------------------//
                Ejecutar_Consulta_Modelo(str_SQL, arr_Consulta);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados/Obtener_Modelo_Por_Id", true);
            }
            // The field is overwritten on each successful call, so a missing id returns null
            // rather than the row from an earlier call.
            return g_mdl_CTA_Inmovilizados;
        }

        /// <summary>
        /// Shared runner for single-row reads. It opens its own context, takes the first row or
        /// null, and closes the context before returning.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                g_mdl_CTA_Inmovilizados = obj_Selsaro_Entities.Database.SqlQuery<CTA_Inmovilizados>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// The id list is turned into a literal IN condition. With a null or empty list no query
        /// runs and the current value of g_lst_CTA_Inmovilizados is returned.
        /// </summary>
        public List<CTA_Inmovilizados> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                if (_lst_Ids != null &&
                    _lst_Ids.Count > 0)
                {
                    // This overload receives the table and column names and returns the whole
                    // condition, column included, since its result follows WHERE directly.
                    string str_CondicionIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(nameof(CTA_Inmovilizados), nameof(CTA_Inmovilizados.id), Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Normal, _lst_Ids);
                    // There is no fechaBorrado test, so soft-deleted assets among the ids are
                    // returned as well.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + str_CondicionIN;
                    //
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new object[0]);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
            return g_lst_CTA_Inmovilizados;
        }

        /// <summary>
        /// Selects the assets due for depreciation: matching nature, not marked noAmortizar (NULL
        /// counts as false), not finished, and with a start date on or before the given date.
        /// </summary>
        public List<CTA_Inmovilizados> Obtener_ModeloListado_Por_Filtros(int _int_Naturaleza, DateTime _dtt_FechaAmortizacion, List<long> _lst_Ids_NoContenidos, long? _lng_idDelegacion)
        {
            try
            {
                List<SqlParameter> lst_Param = new List<SqlParameter>();

                // Built before the null test. The string is appended only when the exclusion list
                // is non-empty, so its value for an empty list is never used.
                string str_CondicionesIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere((List<long>)_lst_Ids_NoContenidos);
                // Company is not part of this WHERE. Rows are chosen by these filters alone,
                // across all companies, unless the exclusion ids or the delegation narrow them.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE " + nameof(CTA_Inmovilizados.fechaBorrado) + " IS NULL AND " + nameof(CTA_Inmovilizados.naturaleza) + "=@naturaleza AND " +
                                                                         " ( " + nameof(CTA_Inmovilizados.noAmortizar) + " is null OR " + nameof(CTA_Inmovilizados.noAmortizar) + "=@noAmortizar ) AND " + nameof(CTA_Inmovilizados.amortizadoTerminado) + "=@amortizadoTerminado AND " +
                                                                         nameof(CTA_Inmovilizados.fechaInicioAmortizacion) + "<=@fechaAmortizacionCabecera " +
                                                                         ((_lst_Ids_NoContenidos != null && _lst_Ids_NoContenidos.Count > 0) ? " AND ( not " + nameof(CTA_Inmovilizados.id) + " in (" + str_CondicionesIN + ") )" : "") +
                                                                         ((_lng_idDelegacion != null) ? " AND " + nameof(CTA_Inmovilizados.idDelegacion) + " =@idDelegacion " : "");


                // Example: naturaleza 1 and a depreciation date D select rows with naturaleza 1,
                // fechaBorrado NULL, noAmortizar NULL or false, amortizadoTerminado false and
                // fechaInicioAmortizacion on or before D. An asset flagged noAmortizar true, or
                // already finished, is skipped.
                lst_Param.Add(new SqlParameter("@naturaleza", _int_Naturaleza));
                // @noAmortizar and @amortizadoTerminado are fixed at false. Only the nature, the
                // date, the exclusions and the delegation vary between calls.
                lst_Param.Add(new SqlParameter("@noAmortizar", false));
                lst_Param.Add(new SqlParameter("@amortizadoTerminado", false));
                lst_Param.Add(new SqlParameter("@fechaAmortizacionCabecera", _dtt_FechaAmortizacion));

                // The parameter is added under the same null test that adds its clause, so the two
                // stay paired.
                if (_lng_idDelegacion != null)
                {
                    lst_Param.Add(new SqlParameter("@idDelegacion", _lng_idDelegacion));
                }

                object[] arr_Consulta = lst_Param.ToArray();
                //
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Consulta);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Obtener_ModeloListado_Por_Filtros", true);
            }

            // Returns the field set by Ejecutar_Consulta_Modelo_Listado. When nothing matches,
            // this is an empty list, not null.
            return g_lst_CTA_Inmovilizados;
        }

        /// <summary>
        /// Runs a multi-row read on its own context and stores every row in
        /// g_lst_CTA_Inmovilizados.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                // Separate context per call, as in the single-row runner. It is closed before the
                // list is returned.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                g_lst_CTA_Inmovilizados = obj_Selsaro_Entities.Database.SqlQuery<CTA_Inmovilizados>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Shared SELECT for the direct reads. It names each CTA_Inmovilizados column so SqlQuery
        /// can map it, and callers add the WHERE. A column added to the table must also be added
        /// here to reach the model.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT "
                                 + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.id)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.numeroOrden)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.concepto)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idDelegacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.naturaleza)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idFacturaCompraCabecera)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaInicioAmortizacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.importeAmortizable)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.importeAmortizadoEnAlta)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.rangoAmortizar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.tipoCalculoAmortizar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.tipoAmortizacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.tipoAmortizacionMaxima)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayor_CuentaInmovilizado)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayor_CuentaAmortizacionAcumulada)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayor_CuentaDotacion)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idMayorAuxiliar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idDepartamento)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaBaja)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.noAmortizar)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idInmovilizadoMotivoBaja)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.idEmpresa)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.amortizadoTerminado)
                                 + "," + nameof(CTA_Inmovilizados) + "." + nameof(CTA_Inmovilizados.fechaBorrado)
                                 + " FROM " + nameof(CTA_Inmovilizados);
        }
        #endregion

        #region GRABACION MODELO
        /// <summary>
        /// Saves an asset. If a row with the model's id exists, including a soft-deleted one, it is
        /// updated; otherwise a new row is inserted and its identity is returned in Id.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(Object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            //
            #region InicializarObjetos
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                CTA_Inmovilizados obj_CTA_Inmovilizados_Grabar = (CTA_Inmovilizados)_mdl_obj;
                // For an insert, this blank object stays as the previous state, so the trace pairs
                // an empty record with the new one.
                CTA_Inmovilizados obj_CTA_Inmovilizados_Anterior = new CTA_Inmovilizados();
                // The existence check goes through Obtener_Modelo_Por_Id, which opens its own
                // context, so this read does not use obj_Selsaro_Entities. A null model fails on
                // the id read, and a model of another type fails at the cast above; both surface
                // as Control_Errores.
                CTA_Inmovilizados obj_CTA_Inmovilizados_Actual = Obtener_Modelo_Por_Id(obj_CTA_Inmovilizados_Grabar.id);
                // Any id that matches an existing row takes the UPDATE path. Any id with no row
                // takes the INSERT path.
                if (obj_CTA_Inmovilizados_Actual != null)
                {
                    #region UPDATE [CTA_Inmovilizados]
                    //Informamos la acción a realizar
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificacion;
                    //Guardamos los datos anteriores para la trazabilidad
                    Funciones.CopiarPropiedadesObjetos(obj_CTA_Inmovilizados_Actual, obj_CTA_Inmovilizados_Anterior, false, false);
                    // Copying the current row into the previous-state object must come first. If
                    // the two copies were reversed, the previous-state object would hold the new
                    // values too. The UPDATE writes every column, including fechaBorrado as it
                    // stands on the model, so a null there clears an earlier soft delete.
                    Funciones.CopiarPropiedadesObjetos(obj_CTA_Inmovilizados_Grabar, obj_CTA_Inmovilizados_Actual, false, false);
                    //
                    string str_SQL = " UPDATE " + nameof(CTA_Inmovilizados)
                                     + " SET " + nameof(CTA_Inmovilizados.numeroOrden) + "=@numeroOrden"
                                     + "," + nameof(CTA_Inmovilizados.concepto) + "=@concepto"
                                     + "," + nameof(CTA_Inmovilizados.idDelegacion) + "=@idDelegacion"
                                     + "," + nameof(CTA_Inmovilizados.naturaleza) + "=@naturaleza"
                                     + "," + nameof(CTA_Inmovilizados.idFacturaCompraCabecera) + "=@idFacturaCompraCabecera"
                                     + "," + nameof(CTA_Inmovilizados.fechaInicioAmortizacion) + "=@fechaInicioAmortizacion"
                                     + "," + nameof(CTA_Inmovilizados.importeAmortizable) + "=@importeAmortizable"
                                     + "," + nameof(CTA_Inmovilizados.importeAmortizadoEnAlta) + "=@importeAmortizadoEnAlta"
                                     + "," + nameof(CTA_Inmovilizados.rangoAmortizar) + "=@rangoAmortizar"
                                     + "," + nameof(CTA_Inmovilizados.tipoCalculoAmortizar) + "=@tipoCalculoAmortizar"
                                     + "," + nameof(CTA_Inmovilizados.tipoAmortizacion) + "=@tipoAmortizacion"
                                     + "," + nameof(CTA_Inmovilizados.tipoAmortizacionMaxima) + "=@tipoAmortizacionMaxima"
                                     + "," + nameof(CTA_Inmovilizados.idMayor_CuentaInmovilizado) + "=@idMayor_CuentaInmovilizado"
                                     + "," + nameof(CTA_Inmovilizados.idMayor_CuentaAmortizacionAcumulada) + "=@idMayor_CuentaAmortizacionAcumulada"
                                     + "," + nameof(CTA_Inmovilizados.idMayor_CuentaDotacion) + "=@idMayor_CuentaDotacion"
                                     + "," + nameof(CTA_Inmovilizados.idMayorAuxiliar) + "=@idMayorAuxiliar"
                                     + "," + nameof(CTA_Inmovilizados.idDepartamento) + "=@idDepartamento"
                                     + "," + nameof(CTA_Inmovilizados.fechaBaja) + "=@fechaBaja"
                                     + "," + nameof(CTA_Inmovilizados.noAmortizar) + "=@noAmortizar"
                                     + "," + nameof(CTA_Inmovilizados.idInmovilizadoMotivoBaja) + "=@idInmovilizadoMotivoBaja"
                                     + "," + nameof(CTA_Inmovilizados.idEmpresa) + "=@idEmpresa"
                                     + "," + nameof(CTA_Inmovilizados.amortizadoTerminado) + "=@amortizadoTerminado"
                                     + ", " + nameof(CTA_Inmovilizados.fechaBorrado) + "=@fechaBorrado"
                                     + " WHERE " + nameof(CTA_Inmovilizados.id) + "=@id";
                    // Nullable columns are sent as DBNull.Value when null, because a SqlParameter
                    // whose Value is null is not sent at all and the statement would fail.
                    object[] arr_Parametros =
                        new object[]
                        {
                            new SqlParameter("@numeroOrden", obj_CTA_Inmovilizados_Actual.numeroOrden),
                            new SqlParameter("@concepto", obj_CTA_Inmovilizados_Actual.concepto),
                            new SqlParameter("@idDelegacion", obj_CTA_Inmovilizados_Actual.idDelegacion),
                            new SqlParameter("@naturaleza", obj_CTA_Inmovilizados_Actual.naturaleza),
                            (obj_CTA_Inmovilizados_Actual.idFacturaCompraCabecera != null) ? new SqlParameter("@idFacturaCompraCabecera", obj_CTA_Inmovilizados_Actual.idFacturaCompraCabecera) : new SqlParameter("@idFacturaCompraCabecera", DBNull.Value),
                            new SqlParameter("@fechaInicioAmortizacion", obj_CTA_Inmovilizados_Actual.fechaInicioAmortizacion),
                            new SqlParameter("@importeAmortizable", obj_CTA_Inmovilizados_Actual.importeAmortizable),
                            new SqlParameter("@importeAmortizadoEnAlta", obj_CTA_Inmovilizados_Actual.importeAmortizadoEnAlta),
                            new SqlParameter("@rangoAmortizar", obj_CTA_Inmovilizados_Actual.rangoAmortizar),
                            new SqlParameter("@tipoCalculoAmortizar", obj_CTA_Inmovilizados_Actual.tipoCalculoAmortizar),
                            new SqlParameter("@tipoAmortizacion", obj_CTA_Inmovilizados_Actual.tipoAmortizacion),
                            new SqlParameter("@tipoAmortizacionMaxima", obj_CTA_Inmovilizados_Actual.tipoAmortizacionMaxima),
                            (obj_CTA_Inmovilizados_Actual.idMayor_CuentaInmovilizado != null) ? new SqlParameter("@idMayor_CuentaInmovilizado", obj_CTA_Inmovilizados_Actual.idMayor_CuentaInmovilizado) : new SqlParameter("@idMayor_CuentaInmovilizado", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idMayor_CuentaAmortizacionAcumulada != null) ? new SqlParameter("@idMayor_CuentaAmortizacionAcumulada", obj_CTA_Inmovilizados_Actual.idMayor_CuentaAmortizacionAcumulada) : new SqlParameter("@idMayor_CuentaAmortizacionAcumulada", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idMayor_CuentaDotacion != null) ? new SqlParameter("@idMayor_CuentaDotacion", obj_CTA_Inmovilizados_Actual.idMayor_CuentaDotacion) : new SqlParameter("@idMayor_CuentaDotacion", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idMayorAuxiliar != null) ? new SqlParameter("@idMayorAuxiliar", obj_CTA_Inmovilizados_Actual.idMayorAuxiliar) : new SqlParameter("@idMayorAuxiliar", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idDepartamento != null) ? new SqlParameter("@idDepartamento", obj_CTA_Inmovilizados_Actual.idDepartamento) : new SqlParameter("@idDepartamento", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.fechaBaja != null) ? new SqlParameter("@fechaBaja", obj_CTA_Inmovilizados_Actual.fechaBaja) : new SqlParameter("@fechaBaja", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.noAmortizar != null) ? new SqlParameter("@noAmortizar", obj_CTA_Inmovilizados_Actual.noAmortizar) : new SqlParameter("@noAmortizar", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idInmovilizadoMotivoBaja != null) ? new SqlParameter("@idInmovilizadoMotivoBaja", obj_CTA_Inmovilizados_Actual.idInmovilizadoMotivoBaja) : new SqlParameter("@idInmovilizadoMotivoBaja", DBNull.Value),
                            new SqlParameter("@idEmpresa", obj_CTA_Inmovilizados_Actual.idEmpresa),
                            new SqlParameter("@amortizadoTerminado", obj_CTA_Inmovilizados_Actual.amortizadoTerminado),
                            (obj_CTA_Inmovilizados_Actual.fechaBorrado != null) ? new SqlParameter("@fechaBorrado", obj_CTA_Inmovilizados_Actual.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value),
                            new SqlParameter("@id", obj_CTA_Inmovilizados_Actual.id)
                        };
                    //
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    //
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_CTA_Inmovilizados_Actual.id;
                    #endregion
                }
                else
                {
                    #region INSERT INTO [CTA_Inmovilizados]
                    // The insert starts from a new object, because the lookup above returned null.
                    obj_CTA_Inmovilizados_Actual = new CTA_Inmovilizados();
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Alta;
                    //
                    Funciones.CopiarPropiedadesObjetos(obj_CTA_Inmovilizados_Grabar, obj_CTA_Inmovilizados_Actual, false, false);
                    //
                    string str_SQL = " INSERT INTO " + nameof(CTA_Inmovilizados) + " ("
                                     + nameof(CTA_Inmovilizados.numeroOrden)
                                     + "," + nameof(CTA_Inmovilizados.concepto)
                                     + "," + nameof(CTA_Inmovilizados.idDelegacion)
                                     + "," + nameof(CTA_Inmovilizados.naturaleza)
                                     + "," + nameof(CTA_Inmovilizados.idFacturaCompraCabecera)
                                     + "," + nameof(CTA_Inmovilizados.fechaInicioAmortizacion)
                                     + "," + nameof(CTA_Inmovilizados.importeAmortizable)
                                     + "," + nameof(CTA_Inmovilizados.importeAmortizadoEnAlta)
                                     + "," + nameof(CTA_Inmovilizados.rangoAmortizar)
                                     + "," + nameof(CTA_Inmovilizados.tipoCalculoAmortizar)
                                     + "," + nameof(CTA_Inmovilizados.tipoAmortizacion)
                                     + "," + nameof(CTA_Inmovilizados.tipoAmortizacionMaxima)
                                     + "," + nameof(CTA_Inmovilizados.idMayor_CuentaInmovilizado)
                                     + "," + nameof(CTA_Inmovilizados.idMayor_CuentaAmortizacionAcumulada)
                                     + "," + nameof(CTA_Inmovilizados.idMayor_CuentaDotacion)
                                     + "," + nameof(CTA_Inmovilizados.idMayorAuxiliar)
                                     + "," + nameof(CTA_Inmovilizados.idDepartamento)
                                     + "," + nameof(CTA_Inmovilizados.fechaBaja)
                                     + "," + nameof(CTA_Inmovilizados.noAmortizar)
                                     + "," + nameof(CTA_Inmovilizados.idInmovilizadoMotivoBaja)
                                     + "," + nameof(CTA_Inmovilizados.idEmpresa)
                                     + "," + nameof(CTA_Inmovilizados.amortizadoTerminado)
                                     + "," + nameof(CTA_Inmovilizados.fechaBorrado)
                                     + " )  OUTPUT INSERTED.id VALUES  ( "
                                     + "@numeroOrden"
                                     + ",@concepto"
                                     + ",@idDelegacion"
                                     + ",@naturaleza"
                                     + ",@idFacturaCompraCabecera"
                                     + ",@fechaInicioAmortizacion"
                                     + ",@importeAmortizable"
                                     + ",@importeAmortizadoEnAlta"
                                     + ",@rangoAmortizar"
                                     + ",@tipoCalculoAmortizar"
                                     + ",@tipoAmortizacion"
                                     + ",@tipoAmortizacionMaxima"
                                     + ",@idMayor_CuentaInmovilizado"
                                     + ",@idMayor_CuentaAmortizacionAcumulada"
                                     + ",@idMayor_CuentaDotacion"
                                     + ",@idMayorAuxiliar"
                                     + ",@idDepartamento"
                                     + ",@fechaBaja"
                                     + ",@noAmortizar"
                                     + ",@idInmovilizadoMotivoBaja"
                                     + ",@idEmpresa"
                                     + ",@amortizadoTerminado"
                                     + ",@fechaBorrado"
                                     + " ) ";
                    // SqlClient binds these parameters by name, so their order need not follow the
                    // column list, but each @name in VALUES needs one entry. The id column is left
                    // out of the column list, so the model's id is ignored and the value comes
                    // from the database.
                    object[] arr_Parametros =
                        new object[]
                        {
                            new SqlParameter("@numeroOrden", obj_CTA_Inmovilizados_Actual.numeroOrden),
                            new SqlParameter("@concepto", obj_CTA_Inmovilizados_Actual.concepto),
                            new SqlParameter("@idDelegacion", obj_CTA_Inmovilizados_Actual.idDelegacion),
                            new SqlParameter("@naturaleza", obj_CTA_Inmovilizados_Actual.naturaleza),
                            (obj_CTA_Inmovilizados_Actual.idFacturaCompraCabecera != null) ? new SqlParameter("@idFacturaCompraCabecera", obj_CTA_Inmovilizados_Actual.idFacturaCompraCabecera) : new SqlParameter("@idFacturaCompraCabecera", DBNull.Value),
                            new SqlParameter("@fechaInicioAmortizacion", obj_CTA_Inmovilizados_Actual.fechaInicioAmortizacion),
                            new SqlParameter("@importeAmortizable", obj_CTA_Inmovilizados_Actual.importeAmortizable),
                            new SqlParameter("@importeAmortizadoEnAlta", obj_CTA_Inmovilizados_Actual.importeAmortizadoEnAlta),
                            new SqlParameter("@rangoAmortizar", obj_CTA_Inmovilizados_Actual.rangoAmortizar),
                            new SqlParameter("@tipoCalculoAmortizar", obj_CTA_Inmovilizados_Actual.tipoCalculoAmortizar),
                            new SqlParameter("@tipoAmortizacion", obj_CTA_Inmovilizados_Actual.tipoAmortizacion),
                            new SqlParameter("@tipoAmortizacionMaxima", obj_CTA_Inmovilizados_Actual.tipoAmortizacionMaxima),
                            (obj_CTA_Inmovilizados_Actual.idMayor_CuentaInmovilizado != null) ? new SqlParameter("@idMayor_CuentaInmovilizado", obj_CTA_Inmovilizados_Actual.idMayor_CuentaInmovilizado) : new SqlParameter("@idMayor_CuentaInmovilizado", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idMayor_CuentaAmortizacionAcumulada != null) ? new SqlParameter("@idMayor_CuentaAmortizacionAcumulada", obj_CTA_Inmovilizados_Actual.idMayor_CuentaAmortizacionAcumulada) : new SqlParameter("@idMayor_CuentaAmortizacionAcumulada", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idMayor_CuentaDotacion != null) ? new SqlParameter("@idMayor_CuentaDotacion", obj_CTA_Inmovilizados_Actual.idMayor_CuentaDotacion) : new SqlParameter("@idMayor_CuentaDotacion", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idMayorAuxiliar != null) ? new SqlParameter("@idMayorAuxiliar", obj_CTA_Inmovilizados_Actual.idMayorAuxiliar) : new SqlParameter("@idMayorAuxiliar", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idDepartamento != null) ? new SqlParameter("@idDepartamento", obj_CTA_Inmovilizados_Actual.idDepartamento) : new SqlParameter("@idDepartamento", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.fechaBaja != null) ? new SqlParameter("@fechaBaja", obj_CTA_Inmovilizados_Actual.fechaBaja) : new SqlParameter("@fechaBaja", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.noAmortizar != null) ? new SqlParameter("@noAmortizar", obj_CTA_Inmovilizados_Actual.noAmortizar) : new SqlParameter("@noAmortizar", DBNull.Value),
                            (obj_CTA_Inmovilizados_Actual.idInmovilizadoMotivoBaja != null) ? new SqlParameter("@idInmovilizadoMotivoBaja", obj_CTA_Inmovilizados_Actual.idInmovilizadoMotivoBaja) : new SqlParameter("@idInmovilizadoMotivoBaja", DBNull.Value),
                            new SqlParameter("@idEmpresa", obj_CTA_Inmovilizados_Actual.idEmpresa),
                            new SqlParameter("@amortizadoTerminado", obj_CTA_Inmovilizados_Actual.amortizadoTerminado),
                            (obj_CTA_Inmovilizados_Actual.fechaBorrado != null) ? new SqlParameter("@fechaBorrado", obj_CTA_Inmovilizados_Actual.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value)
                        };
                    //
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // OUTPUT INSERTED.id returns the new id as a single row, read with Single.
                    // Copying it onto the saved object lets the trace record the row under its
                    // real id instead of the caller's.
                    obj_CTA_Inmovilizados_Actual.id = obj_INTERNO_ValorDevuelto_Modelo.Id;
                    #endregion
                }
                //
                //Grabamos la trazabilidad de los datos
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Inmovilizados), obj_CTA_Inmovilizados_Anterior, obj_CTA_Inmovilizados_Actual, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, obj_Selsaro_Entities);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Grabar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            #endregion
            //
            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Sets amortizadoTerminado on every asset that has a line under the given depreciation
        /// header.
        /// </summary>
        public void Actualizar_AmortizadoTerminado_Por_idAmortizacionCabecera(long _lng_idAmortizacionCabecera, bool _bol_Terminado)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Example: a header with lines for assets 3 and 5 sets the flag on both. A header
                // id with no lines, or one that does not exist, matches no asset, and the
                // statement changes zero rows.
                string str_SQL = " UPDATE " + nameof(CTA_Inmovilizados)
                                 + " SET " + nameof(CTA_Inmovilizados.amortizadoTerminado) + "=@amortizadoTerminado "
                                 + " WHERE " + nameof(CTA_Inmovilizados.id) + " in " +
                                 " (" +
                                 " SELECT " + nameof(CTA_AmortizacionesLinea) + "." + nameof(CTA_AmortizacionesLinea.idInmovilizado) +
                                 " FROM " + nameof(CTA_AmortizacionesCabecera) + " INNER JOIN " + nameof(CTA_AmortizacionesLinea) + " ON " + nameof(CTA_AmortizacionesCabecera) + "." + nameof(CTA_AmortizacionesCabecera.id) + "=" + nameof(CTA_AmortizacionesLinea) + "." + nameof(CTA_AmortizacionesLinea.idAmortizacionCabecera) +
                                 " WHERE " + nameof(CTA_AmortizacionesCabecera) + "." + nameof(CTA_AmortizacionesCabecera.id) + "=@id" +
                                 " ) ";
                // @id is the header id. The subquery joins headers to lines on
                // idAmortizacionCabecera, so lines are reached only through an existing header.
                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@amortizadoTerminado", _bol_Terminado),
                    new SqlParameter("@id", _lng_idAmortizacionCabecera)
                };

                // ExecuteSqlCommand returns the affected row count, which is not read here, so
                // zero matches is not reported to the caller.
                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Actualizar_AmortizadoTerminado_Por_idAmortizacionLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Sets amortizadoTerminado on the asset referenced by one depreciation line. An unknown
        /// line id updates nothing.
        /// </summary>
        public void Actualizar_AmortizadoTerminado_Por_idAmortizacionLinea(long _lng_idAmortizacionLinea, bool _bol_Terminado)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " UPDATE " + nameof(CTA_Inmovilizados)
                                 + " SET " + nameof(CTA_Inmovilizados.amortizadoTerminado) + "=@amortizadoTerminado "
                                 + " WHERE " + nameof(CTA_Inmovilizados.id) + " in " +
                                 " (" +
                                 " SELECT " + nameof(CTA_AmortizacionesLinea) + "." + nameof(CTA_AmortizacionesLinea.idInmovilizado) +
                                 " FROM " + nameof(CTA_AmortizacionesLinea) +
                                 " WHERE " + nameof(CTA_AmortizacionesLinea) + "." + nameof(CTA_AmortizacionesLinea.id) + "=@id " +
                                 " ) ";
                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@amortizadoTerminado", _bol_Terminado),
                    new SqlParameter("@id", _lng_idAmortizacionLinea)
                };

                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Actualizar_AmortizadoTerminado_Por_idAmortizacionLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Same as the single-line version for many lines. The ids go in as a literal IN list, and
        /// a null or empty list runs no statement.
        /// </summary>
        public void Actualizar_AmortizadoTerminado_Por_idsAmortizacionLinea(List<long> _lst_idAmortizacionLinea, bool _bol_Terminado)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            try
            {
                // The context is created even when the list turns out to be empty, so the finally
                // block always has one to close.
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //
                if (_lst_idAmortizacionLinea != null &&
                    _lst_idAmortizacionLinea.Count > 0)
                {
                    List<SqlParameter> lst_SqlParameter = new List<SqlParameter>();
                    // Formed inside the null-and-empty test, so the helper never receives an empty
                    // list here.
                    string str_idsAmortizacionLinea = Funciones.Formar_ContenidoIN_ParaConsultaWhere((List<long>)_lst_idAmortizacionLinea);

                    string str_SQL = " UPDATE " + nameof(CTA_Inmovilizados)
                                     + " SET " + nameof(CTA_Inmovilizados.amortizadoTerminado) + "=@amortizadoTerminado "
                                     + " WHERE " + nameof(CTA_Inmovilizados.id) + " in " +
                                     " (" +
                                     " SELECT " + nameof(CTA_AmortizacionesLinea) + "." + nameof(CTA_AmortizacionesLinea.idInmovilizado) +
                                     " FROM " + nameof(CTA_AmortizacionesLinea) +
                                     " WHERE " + nameof(CTA_AmortizacionesLinea) + "." + nameof(CTA_AmortizacionesLinea.id) + " in (" + str_idsAmortizacionLinea + ") " +
                                     " ) ";

                    lst_SqlParameter.Add(new SqlParameter("@amortizadoTerminado", _bol_Terminado));

                    object[] arr_Parametros = lst_SqlParameter.ToArray();

                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new Control_Errores("", Exc, "CTA_Inmovilizados_Datos/Actualizar_AmortizadoTerminado_Por_idsAmortizacionLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion

        #region BORRADO MODELO
        /// <summary>
        /// Removes an asset by id inside a TransactionScope. When it returns, the result reports
        /// action Borrado and carries the asset's id, whichever delete route ran.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrado;
            // Starts false and turns true only when the hard delete hits error 547. It alone
            // decides whether the soft-delete UPDATE runs.
            bool bol_usado = false;
            //
            using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                #region InicializarObjetos
                try
                {
                    // Created inside the scope, so its connection opens under the ambient
                    // transaction. The DELETE, the UPDATE and the trace then share its outcome.
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    // Obtener_Modelo_Por_Id does not filter on fechaBorrado, so a row that is
                    // already soft-deleted is still found here and is deleted or stamped again.
                    CTA_Inmovilizados obj_CTA_Inmovilizados_Actual = Obtener_Modelo_Por_Id(_lng_id);
                    if (obj_CTA_Inmovilizados_Actual != null)
                    {
                        // The inner try wraps only the DELETE and its trace, so error 547 can be
                        // turned into a soft delete without leaving the outer try.
                        try
                        {
                            #region DELETE FROM [CTA_Inmovilizados]
                            // A foreign key violation raised by this statement is the signal that
                            // the asset is in use. It is caught in the inner catch rather than
                            // propagated.
                            string str_SQL = " DELETE FROM  " + nameof(CTA_Inmovilizados) + " WHERE " + nameof(CTA_Inmovilizados.id) + "=@id";
                            object[] arr_Parametros =
                                new object[]
                                {
                                    new SqlParameter("@id", _lng_id)
                                };
                            obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                            // The trace is written with a null previous state and the deleted row
                            // as current, with action Borrado. The soft-delete path below records
                            // it the same way.
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Inmovilizados), null, obj_CTA_Inmovilizados_Actual, Enumerados.G_ENUM_TIPOACCION.Borrado, obj_Selsaro_Entities);
                            #endregion
                        }
                        catch (Exception Exc)
                        {
                            // Entity Framework wraps the provider error, so the SqlException is
                            // reached through GetBaseException. Any other exception type is
                            // rethrown and aborts the whole transaction.
                            SqlException obj_SqlException = Exc.GetBaseException() as SqlException;
                            // When the base exception is not a SqlException, the bare throw below
                            // rethrows the original exception, and the outer catch then wraps it.
                            if (obj_SqlException != null)
                            {
                                if (obj_SqlException.Errors.Count > 0)
                                {
                                    // Only the first error in the collection is checked, so its
                                    // number alone decides between a soft delete and failure.
                                    int int_errornumero = obj_SqlException.Errors[0].Number;
                                    // 547 is the SQL Server error number for a statement that
                                    // conflicts with a constraint. Here it means other rows still
                                    // reference this asset, so the hard delete is dropped and the
                                    // row is soft-deleted below instead.
                                    if (int_errornumero == 547)
                                    {
                                        // The hard delete failed, so neither the row removal nor
                                        // the trace after the DELETE took place. The soft delete
                                        // below takes over.
                                        bol_usado = true;
                                    }
                                    else
                                    {
                                        // Any other SQL error, such as a timeout, propagates and
                                        // leaves the transaction uncompleted.
                                        throw;
                                    }
                                }
                            }
                            else
                            {
                                // Reached for non-SQL failures. The outer catch wraps them, and
                                // the scope rolls back.
                                throw;
                            }
                        }
                    }
                    //
                    if (bol_usado)
                    {
                        #region UPDATE [CTA_Inmovilizados] (fechaBorrado a Now())
                        // This is the soft delete: the row stays for its references and
                        // fechaBorrado hides it, because every listing, F3 query and Obtener
                        // filter on fechaBorrado IS NULL.
                        string str_SQL = " UPDATE " + nameof(CTA_Inmovilizados)
                                        + " SET " + nameof(CTA_Inmovilizados.fechaBorrado) + "=@fechaBorrado "
                                        + " WHERE " + nameof(CTA_Inmovilizados.id) + "=@id";
                        // fechaBorrado takes DateTime.Now, the local clock of the machine running
                        // this code, not the database server's time.
                        object[] arr_Parametros =
                            new object[]
                            {
                                new SqlParameter("@fechaBorrado", DateTime.Now),
                                new SqlParameter("@id", _lng_id)
                            };
                        obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                        Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Inmovilizados), null, obj_CTA_Inmovilizados_Actual, Enumerados.G_ENUM_TIPOACCION.Borrado, obj_Selsaro_Entities);
                        #endregion
                    }
                    //
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_CTA_Inmovilizados_Actual.id;
                    // This is reached only when nothing above has thrown. On any exception the
                    // scope is disposed without Complete, so the delete, the soft delete and the
                    // trace rows are all rolled back.
                    obj_TransactionScope.Complete();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception Exc)
                {
                    throw new Control_Errores("", Exc, "CTA_Inmovilizados/Borrar", true);
                }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                    obj_TransactionScope.Dispose();
                }
                #endregion
            }
            //
            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Returns null without touching the database. Deletion goes through Borrar(long).
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        #endregion

        #region ATRIBUTOS
        /// <summary>
        /// Query results are kept in instance fields and read back by the public methods. One
        /// instance therefore serves one call at a time.
        /// </summary>
        private List<INTERNO_CTA_Inmovilizados_Listado_Modelo> g_lst_INTERNO_CTA_Inmovilizados_Listado_Modelo = null;
        /// <summary>
        /// Holds the single F3 row. ConsultaRellenar_F3 overwrites it on every successful run, and
        /// Obtener_F3 and Obtener_F3_PorId read it right after.
        /// </summary>
        private INTERNO_CTA_Inmovilizados_Listado_Modelo g_mdl_INTERNO_CTA_Inmovilizados_Listado_Modelo_F3 = null;
        /// <summary>
        /// This must equal the number of relation workers (indices 0 to 7). The flag array below is
        /// sized from it when the instance is created.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 8;
        /// <summary>
        /// Declared dynamic so the workers can assign navigation properties on the loaded
        /// CTA_Inmovilizados. Obtener fills it and the workers read the ids from it and write back
        /// into it.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// One slot per worker. Worker n sets slot n, and Obtener sets the slot itself when it
        /// skips that worker.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Result slot for Ejecutar_Consulta_Modelo, returned by Obtener_Modelo_Por_Id.
        /// </summary>
        private CTA_Inmovilizados g_mdl_CTA_Inmovilizados = null;
        /// <summary>
        /// Result slot for Ejecutar_Consulta_Modelo_Listado, read back by
        /// Obtener_ModeloListado_Por_Ids and Obtener_ModeloListado_Por_Filtros.
        /// </summary>
        private List<CTA_Inmovilizados> g_lst_CTA_Inmovilizados = null;
        #endregion
    }
}
