/*
 * Keeps a per-user basket of supplier payment returns, where each row of
 * COM_DevolucionesPagos_Bolsa pairs a return id with the id of the logged-in user taken from
 * Variables.G_MDL_USUARIOVALIDADO_MODELO. Grabar adds a List<long> of return ids to the basket,
 * skipping pairs that already exist, and Borrar(object) removes such a list. The listing methods
 * open a context and call ConsultaRellenar_Listado, which runs raw SQL joining each basket return
 * to its payment, due date, invoice, supplier and company. The rows are stored in the public
 * field, and Agregar_Ejercicios then attaches the matching active fiscal year to each row. Callers
 * get that same field back cast to objects, and each call overwrites what the previous call left
 * there.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Of the base-class hooks it overrides, only the listing pair, Grabar and Borrar(object) reach
    /// the database. Each of these creates and disposes its own context.
    /// </summary>
    public class COM_DevolucionesPagos_Bolsa_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region " Variables Globales "
        /// <summary>
        /// Holds the rows of the most recent ConsultaRellenar_Listado run. Each run replaces it,
        /// Agregar_Ejercicios changes its items in place, and both Obtener_ methods return it, so
        /// results from two calls on one instance are not kept apart.
        /// </summary>
        public List<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo = new List<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo>();
        #endregion
        #region " Métodos Publicos "
        #region O B T E N E R / Listado
        /// <summary>
        /// Returns the current user's basket rows for the selected company and its shared companies
        /// as a List&lt;object&gt;. When the query finds nothing it returns null rather than an
        /// empty list, so callers must check for null.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_Resultado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is turned off before any query runs. The rows arrive as plain
                // listing models through raw SQL, not as navigable entities.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passes -1 and no id list, so the query returns every basket row of the current
                // user for the selected company and the companies sharing its returns.
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos_Bolsa).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result leaves lst_Resultado null, which is the value returned.
                if (g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    lst_Resultado = (g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Cast<object>().ToList());
                }
            }
            catch (Control_Errores Ex) { throw; }
            catch (Exception Ex) { throw new Control_Errores(String.Empty, Ex, GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name, true); }
            finally
            {
                // This runs on success and on failure, closing the connection before disposing the
                // context that owns it.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Resultado;
        }

        /// <summary>
        /// Works like Obtener_Listado, but also passes _lng_id, so the query keeps only the basket
        /// row whose idDevolucionPago equals it whenever _lng_id &gt; -1. With -1 it returns the
        /// whole basket. The result is still a List&lt;object&gt;, boxed as object, or null when
        /// nothing matches. For example, id 42 yields the rows for return 42 if it is in this
        /// user's basket, and null otherwise.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            Object mdl_Resultado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared-company list comes from
                // GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero, keyed by the
                // COM_DevolucionesPagos_Bolsa type name. It widens the company condition in the
                // WHERE clause.
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_DevolucionesPagos_Bolsa).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    mdl_Resultado = (g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Cast<object>().ToList());
                }
            }
            catch (Control_Errores Ex) { throw; }
            catch (Exception Ex) { throw new Control_Errores(String.Empty, Ex, GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name, true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_Resultado;
        }

        /// <summary>
        /// Builds a SELECT whose column names stay the same whatever relations are requested. Each
        /// optional relation either reads real columns or fills constants under the same aliases,
        /// so SqlQuery can map every result onto the listing model. The Tesoreria, ClaveAnalitica
        /// and PredefinidoCabecera_Pago tables are joined only when requested, under the same
        /// Contains checks that choose their columns. Those checks must stay in step, or the SQL
        /// will reference a table that was never joined.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            String str_SqlQuery;
            List<SqlParameter> lst_parameters;

            try
            {
                // These are the base columns. idProveedor and idEmpresa come from the invoice
                // header, reached through payment, then due date, then invoice.
                str_SqlQuery = " SELECT " +
                               " id = COM_DevolucionesPagos.id," +
                               " codigo = COM_DevolucionesPagos.codigo," +
                               " idPago = COM_DevolucionesPagos.idPago," +
                               " fecha = COM_DevolucionesPagos.fecha," +
                               " idTesoreria = COM_DevolucionesPagos.idTesoreria," +
                               " comision = COM_DevolucionesPagos.comision," +
                               " correo = COM_DevolucionesPagos.correo," +
                               " porcentajeComision = COM_DevolucionesPagos.porcentajeComision," +
                               " importeComision = COM_DevolucionesPagos.importeComision," +
                               " observaciones = COM_DevolucionesPagos.observaciones," +
                               " idClaveAnalitica = COM_DevolucionesPagos.idClaveAnalitica," +
                               " idPredefinidoCabecera_DevolucionPago = COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago," +
                               " importe = COM_DevolucionesPagos.importe," +
                               " estado = COM_DevolucionesPagos.estado," +
                               " idProveedor = Obj_COM_FacturasCabecera.idProveedor," +
                               " idEmpresa = Obj_COM_FacturasCabecera.idEmpresa," +
                               " idVencimiento = COM_Vencimientos.id,";

                // When Tesoreria is requested, the columns come from MAE_Tesorerias, which is
                // joined further down under the same condition. Otherwise empty strings and NULL
                // keep the alias names present.
                if (_lst_CamposConRelacionABuscar.Contains("Tesoreria") == true)
                {
                    str_SqlQuery += " Tesoreria_Codigo = MAE_Tesorerias.codigo," +
                                    " Tesoreria_Descripcion = MAE_Tesorerias.descripcion," +
                                    " Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado,";
                }
                else
                {
                    str_SqlQuery += " Tesoreria_Codigo = ''," +
                                    " Tesoreria_Descripcion = ''," +
                                    " Tesoreria_FechaBorrado = NULL ,";
                }

                // COM_Vencimientos is joined in every case, so this choice changes only the
                // columns. The placeholder code is a bigint -1 rather than an empty string, so
                // Vencimiento_Codigo is numeric either way.
                if (_lst_CamposConRelacionABuscar.Contains("Vencimiento") == true)
                {
                    str_SqlQuery += " Vencimiento_Codigo = COM_Vencimientos.codigo," +
                                    " Vencimiento_Descripcion = COM_Vencimientos.observaciones," +
                                    " Vencimiento_FechaBorrado = COM_Vencimientos.fechaBorrado,";
                }
                else
                {
                    str_SqlQuery += " Vencimiento_Codigo = convert(bigint,-1)," +
                                    " Vencimiento_Descripcion = ''," +
                                    " Vencimiento_FechaBorrado = NULL ,";
                }

                // CTA_ClavesAnaliticas is joined below only when ClaveAnalitica is in the list,
                // matching these columns.
                if (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") == true)
                {
                    str_SqlQuery += " ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo," +
                                    " ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion," +
                                    " ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado,";
                }
                else
                {
                    str_SqlQuery += " ClaveAnalitica_Codigo = ''," +
                                    " ClaveAnalitica_Descripcion = ''," +
                                    " ClaveAnalitica_FechaBorrado = NULL ,";
                }

                // The join for this relation follows idPredefinidoCabecera_DevolucionPago on the
                // return itself, not a field of the payment.
                if (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") == true)
                {
                    str_SqlQuery += " PredefinidoCabecera_Pago_Codigo = CTA_PredefinidosCabeceras.codigo," +
                                    " PredefinidoCabecera_Pago_Descripcion = CTA_PredefinidosCabeceras.descripcion," +
                                    " PredefinidoCabecera_Pago_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado,";
                }
                else
                {
                    str_SqlQuery += " PredefinidoCabecera_Pago_Codigo = ''," +
                                    " PredefinidoCabecera_Pago_Descripcion = ''," +
                                    " PredefinidoCabecera_Pago_FechaBorrado = NULL ,";
                }

                // MAE_Proveedores is joined in every case, so this flag changes only whether its
                // code, name and deletion date are read.
                if (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") == true)
                {
                    str_SqlQuery += " FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo," +
                                    " FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial," +
                                    " FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado,";
                }
                else
                {
                    str_SqlQuery += " FacturaCabecera_Proveedor_Codigo = ''," +
                                    " FacturaCabecera_Proveedor_RazonSocial = ''," +
                                    " FacturaCabecera_Proveedor_FechaBorrado = NULL ,";
                }

                // GEN_Empresas is joined in every case as well, so this flag also changes only the
                // selected columns.
                if (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") == true)
                {
                    str_SqlQuery += " FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo," +
                                    " FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion," +
                                    " FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado,";
                }
                else
                {
                    str_SqlQuery += " FacturaCabecera_Empresa_Codigo = ''," +
                                    " FacturaCabecera_Empresa_Descripcion = ''," +
                                    " FacturaCabecera_Empresa_FechaBorrado = NULL ,";
                }

                // Pago_Codigo has no trailing comma because it is the last column before FROM,
                // while every optional block above ends with a comma. New columns therefore belong
                // before this line. The INNER JOIN on COM_DevolucionesPagos_Bolsa restricts the
                // result to returns in the basket. A return with no linked invoice has a NULL
                // idEmpresa, fails the company test and is dropped. When _lng_id is -1 the tail
                // becomes "and 1 = 1", which keeps the trailing "and" valid. The shared companies
                // are written into the text through
                // Funciones.Formar_ContenidoIN_ParaConsultaWhere.
                str_SqlQuery += " FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura," +
                                " FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha," +
                                " Pago_Importe =  COM_Pagos.importe," +
                                " Pago_Codigo = COM_Pagos.codigo" +
                                " FROM " +
                                " COM_DevolucionesPagos" +
                                " LEFT JOIN COM_Pagos ON COM_DevolucionesPagos.idPago = COM_Pagos.id" +
                                " LEFT JOIN COM_Vencimientos ON COM_Pagos.idVencimiento = COM_Vencimientos.id" +
                                " LEFT JOIN " +
                                " ( " +
                                " SELECT " +
                                "  COM_FacturasCabecera.id," +
                                "  COM_FacturasCabecera.numeroFactura," +
                                "  COM_FacturasCabecera.idEmpresa," +
                                "  COM_FacturasCabecera.idDelegacion," +
                                "  COM_FacturasCabecera.idProveedor," +
                                "  COM_FacturasCabecera.idFormaPago," +
                                "  COM_FacturasCabecera.idImpuestoCabecera," +
                                "  COM_FacturasCabecera.idEmpleado," +
                                "  COM_FacturasCabecera.fecha," +
                                "  COM_FacturasCabecera.fechaIntroduccion," +
                                "  COM_FacturasCabecera.estado," +
                                "  COM_FacturasCabecera.total_sinRetencion," +
                                "  COM_FacturasCabecera.total," +
                                "  COM_FacturasCabecera.autoliquidacion," +
                                "  COM_FacturasCabecera.descripcion," +
                                "  COM_FacturasCabecera.descuentoProntoPago," +
                                "  COM_FacturasCabecera.total_descuentoProntoPago," +
                                "  COM_FacturasCabecera.descuentoFinalFactura," +
                                "  COM_FacturasCabecera.total_descuentoFinalFactura," +
                                "  COM_FacturasCabecera.idClaveAnalitica," +
                                "  COM_FacturasCabecera.idPredefinidoCabecera," +
                                "  COM_FacturasCabecera.idPredefinidoCabecera_Abono," +
                                "  COM_FacturasCabecera.noDeclararEnInformativas," +
                                "  COM_FacturasCabecera.facturaArrendamiento," +
                                "  COM_FacturasCabecera.facturaAduana," +
                                "  COM_FacturasCabecera.bienesInversion," +
                                "  COM_FacturasCabecera.gasto," +
                                "  COM_FacturasCabecera.criterioCaja," +
                                "  COM_FacturasCabecera.observaciones," +
                                "  COM_FacturasCabecera.fechaBorrado," +
                                "  COM_FacturasCabecera.total_retencion," +
                                "  COM_FacturasCabecera.total_retencion_Base," +
                                "  COM_FacturasCabecera.numeroFacturaProveedor," +
                                "  COM_FacturasCabecera.idExpediente," +
                                "  COM_FacturasCabecera.total_bruto," +
                                "  COM_FacturasCabecera.total_baseImponible," +
                                "  COM_FacturasCabecera.total_impuesto," +
                                "  COM_FacturasCabecera.total_recargo," +
                                "  COM_FacturasCabecera.idContrato," +
                                "  COM_FacturasCabecera.idConcepto," +
                                "  COM_FacturasCabecera.idRetencionTipo" +
                                " FROM" +
                                "  COM_FacturasCabecera" +
                                " ) AS Obj_COM_FacturasCabecera ON  Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera" +
                                " LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                                " LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                                 " " + (_lst_CamposConRelacionABuscar.Contains("Tesoreria") == true ? " LEFT JOIN MAE_Tesorerias ON COM_DevolucionesPagos.idTesoreria = MAE_Tesorerias.id" : String.Empty) + "" +
                                 " " + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") == true ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_DevolucionesPagos.idClaveAnalitica = CTA_ClavesAnaliticas.id" : String.Empty) + "" +
                                 " " + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabecera_Pago") == true ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago = CTA_PredefinidosCabeceras.id" : String.Empty) + "" +
                                 " INNER JOIN COM_DevolucionesPagos_Bolsa ON COM_DevolucionesPagos_Bolsa.idDevolucionPago=COM_DevolucionesPagos.id" +
                                 " WHERE " +
                                 " ( Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" + (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? " OR Obj_COM_FacturasCabecera.idEmpresa IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas) + ")" : "") + " ) AND " +
                                 "  ( COM_DevolucionesPagos.fechaBorrado is null ) " +
                                 " AND COM_DevolucionesPagos_Bolsa.idUsuario=@idUsuario" +
                                 " and " + (_lng_id > -1 ? "COM_DevolucionesPagos_Bolsa.idDevolucionPago=@id" : "1 = 1");

                // Company, user and id are bound as parameters rather than written into the text.
                lst_parameters = new List<SqlParameter>();
                // The basket belongs to the logged-in user, so the user id is bound from the
                // validated-user model, not passed in by the caller.
                lst_parameters.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                lst_parameters.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @id is added only under the same _lng_id > -1 test that puts the placeholder in
                // the SQL text.
                if (_lng_id > -1) { lst_parameters.Add(new SqlParameter("@id", _lng_id)); }

                // SqlQuery maps result columns to model properties by name, and ToList runs the
                // query now, while the context is still open.
                g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo>(str_SqlQuery, lst_parameters.ToArray()).ToList();
                if (g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Count > 0)
                {
                    // Fiscal years are fetched only when there are rows to label.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
            }
            catch (Control_Errores Ex) { throw; }
            catch (Exception Ex) { throw new Control_Errores(String.Empty, Ex, GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name, true); }
        }

        /// <summary>
        /// For each stored row, picks the active fiscal year of the selected company whose season
        /// range contains the row's fecha. If a year starts before the return date and ends after
        /// it, that year is set on the row. If no year covers the date, the row gets null.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa;

            try
            {
                // Years are read for the selected company only, even for rows that belong to
                // shared companies.
                lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo in g_lst_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo)
                    {
                        // Both bounds are inclusive. If ranges overlap, FirstOrDefault keeps the
                        // first match in list order.
                        mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo.fecha).FirstOrDefault();//Asignación por referencias
                    }
                }
            }
            catch (Control_Errores Ex) { throw; }
            catch (Exception Ex) { throw new Control_Errores(String.Empty, Ex, GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name, true); }
        }
        #endregion
        #region O B T E N E R / Secundario / Listado
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion
        #region O B T E N E R / F 3
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion
        #region O B T E N E R
        public override dynamic Obtener(long _lng_id)
        {
            return null;
        }
        #endregion
        #region G R A B A R
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValoresDevueltos = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValoresDevueltos.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> _lst_COM_DevolucionesPagos_Bolsa = (List<long>)_mdl_obj;
                if (_lst_COM_DevolucionesPagos_Bolsa != null && _lst_COM_DevolucionesPagos_Bolsa.Count > 0)
                {
                    string _str_Ids = "";
                    foreach (var item in _lst_COM_DevolucionesPagos_Bolsa)
                    {
                        // Each id adds its own INSERT … SELECT guarded by NOT EXISTS for the same
                        // id and user. For example, [7, 9, 7] produces three statements, and the
                        // second 7 inserts nothing because the first one already added that row.
                        // Ids are longs, so their ToString text holds only digits and a sign.
                        _str_Ids = _str_Ids + " INSERT COM_DevolucionesPagos_Bolsa (idDevolucionPago,idUsuario) " +
                            " SELECT " +
                            "  " + item.ToString() + ", @idUsuario  " +
                            " WHERE " +
                            " NOT EXISTS " +
                            "  (  " +
                            "  SELECT " +
                            "   1" +
                            "  FROM" +
                            "   COM_DevolucionesPagos_Bolsa " +
                            "  WHERE" +
                            "   idDevolucionPago = " + item.ToString() + " and" +
                            "   idUsuario = @idUsuario " +
                            "  ) ";
                    }

                    List<SqlParameter> parameters = new List<SqlParameter>();
                    // One @idUsuario parameter serves every statement in the batch.
                    parameters.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    // The whole batch goes to the server in a single ExecuteSqlCommand call.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_Ids, parameters.ToArray());
                }
            }
            catch (Control_Errores Ex) { throw; }
            catch (Exception Ex) { throw new Control_Errores(String.Empty, Ex, GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name, true); }
            finally
            {
                // The connection is closed and the context disposed whether the batch succeeded or
                // threw.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_ValoresDevueltos;
        }
        #endregion
        #region B O R R A R
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValoresDevueltos = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValoresDevueltos.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> _lst_COM_DevolucionesPagos_Bolsa = (List<long>)_mdl_obj;
                if (_lst_COM_DevolucionesPagos_Bolsa != null && _lst_COM_DevolucionesPagos_Bolsa.Count > 0)
                {
                    // The IN list is built by the same helper that builds the shared-company
                    // filter in ConsultaRellenar_Listado.
                    String _str_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_COM_DevolucionesPagos_Bolsa);
                    String _Sql_Delete = " DELETE FROM COM_DevolucionesPagos_Bolsa WHERE idDevolucionPago in (" + _str_Ids + ") AND idUsuario =@idUsuario ";

                    List<SqlParameter> parameters = new List<SqlParameter>();
                    parameters.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(_Sql_Delete, parameters.ToArray());
                }
            }
            catch (Control_Errores Ex) { throw; }
            catch (Exception Ex) { throw new Control_Errores(String.Empty, Ex, GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name, true); }
            finally
            {
                // The connection is closed and the context disposed here too, on every exit path.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_ValoresDevueltos;
        }
        #endregion
        #endregion
    }
}
