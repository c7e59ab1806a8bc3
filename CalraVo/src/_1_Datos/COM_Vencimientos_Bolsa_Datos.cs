/*
 * Reads, fills and empties one user's basket of due dates, which is kept in the
 * COM_Vencimientos_Bolsa table. Both listing methods open a fresh context and ask Datos_Generales
 * for the companies that share this entity with the selected one. They then call
 * ConsultaRellenar_Listado, which runs a raw SQL query and stores its rows in the public field
 * g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo. Agregar_Ejercicios then gives each row the
 * active period that contains its invoice date, and the callers read the field afterwards, so the
 * query must run first. Grabar adds due-date ids for the validated user and skips pairs already
 * stored; Borrar(object) removes them.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Results travel through an instance field rather than return values, so each listing call on
    /// the same instance replaces the rows left by the previous one. Any exception that is not
    /// already a Control_Errores is wrapped into one, tagged with the class and method name.
    /// </summary>
    public class COM_Vencimientos_Bolsa_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Lists the current user's basket of due dates for the selected company and the companies
        /// that share its due dates.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities;
            List<object> mdl_listado;

            obj_Selsaro_Entities = null;
            mdl_listado = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // SqlQuery maps the rows straight into plain model objects, so no navigation
                // properties need loading.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id leaves the query unrestricted, so it returns every basket
                // row for the user. The shared-company list is looked up by this entity's type
                // name and widens the company filter in the WHERE clause.
                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Vencimientos_Bolsa).Name),
                    _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // When the query finds nothing, mdl_listado stays null, so callers receive null
                // rather than an empty list.
                if (g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    // Cast<object>().ToList() builds a new list that holds the same row objects as
                    // the field.
                    mdl_listado = g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                // An existing Control_Errores is rethrown unchanged so that it is not wrapped a
                // second time by the handler below.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Bolsa_Datos/Obtener_Listado", true);
            }
            finally
            {
                // The finally block runs on success and on failure, so the connection is closed
                // and the context disposed either way.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_listado;
        }
        /// <summary>
        /// Works like Obtener_Listado, but it forwards _lng_id. When the id is greater than -1, the
        /// query keeps only that due date from the user's basket. The result is the matching rows
        /// as a List&lt;object&gt; boxed in object, or null when nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities;
            object mdl_Registro;

            obj_Selsaro_Entities = null;
            mdl_Registro = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Vencimientos_Bolsa).Name),
                    _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.Count() > 0)
                {
                    mdl_Registro = g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Bolsa_Datos/Obtener_RegistroListado", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_Registro;
        }
        /// <summary>
        /// Builds and runs the basket query for the validated user, then fills
        /// g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo. _lst_CamposConRelacionABuscar must
        /// not be null, because Contains is called on it. It may hold the keys "Tesoreria",
        /// "FacturaCabecera_Proveedor", "FacturaCabecera_Empleado" and "FacturaCabecera_Empresa",
        /// each of which switches on the real columns of that related table.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas,
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // For keys that are absent, the SELECT returns '' and NULL constants under the
                // same aliases, so every row keeps the same column set. The supplier and company
                // tables are always joined, because idProveedor and idEmpresa come from them. The
                // treasury and employee tables are joined and grouped only when their key is
                // present. With "Tesoreria" in the list, the SELECT reads MAE_Tesorerias columns,
                // the LEFT JOIN to MAE_Tesorerias is added, and the GROUP BY lists its code,
                // description and fechaBorrado. Without it, no part of the query names the table.
                // The SELECT, JOIN and GROUP BY conditions must change together, or SQL Server
                // will reject a column from a table that is not joined.
                string str_ConsultaSql;
                // In the WHERE clause, the invoice company is compared directly. A due date with
                // no invoice has a NULL company there, fails both the equality and the IN test,
                // and is left out. With a null or empty shared list, only @idEmpresa is tested.
                // When no id is given, "1 = 1" stands in the condition slot, so the preceding
                // "and" still forms valid SQL.
                List<SqlParameter> lst_MasParametrosSql;

                // Each due date is joined to its payments and their refunds and then grouped back
                // to one row per due date. The totals are summed per due date in subqueries and
                // ISNULL turns a missing total into 0, so a due date with no payments shows
                // Importe_Pagos = 0 rather than NULL.
                str_ConsultaSql = " SELECT " +
                    " id = COM_Vencimientos.id," +
                    " codigo = COM_Vencimientos.codigo," +
                    " observaciones = COM_Vencimientos.observaciones," +
                    " importe = COM_Vencimientos.importe," +
                    " fechaVencimiento = COM_Vencimientos.fechaVencimiento," +
                    " Importe_Pagos=ISNULL((SELECT SUM(P.importe) FROM COM_Pagos AS P WHERE P.idVencimiento = COM_Vencimientos.id),convert(decimal,0))," +
                    " Importe_Devoluciones=ISNULL((SELECT SUM(D.importe) FROM COM_DevolucionesPagos AS D INNER JOIN COM_Pagos AS P ON P.id = D.idPago WHERE P.idVencimiento = COM_Vencimientos.id),convert(decimal,0))," +
                    " estado = COM_Vencimientos.estado," +
                    " idTesoreria = COM_Vencimientos.idTesoreria," +
                    " idProveedor = MAE_Proveedores.id," +
                    " idEmpresa = GEN_Empresas.id," +
                    (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ?
                        " Tesoreria_Codigo = MAE_Tesorerias.codigo," +
                        " Tesoreria_Descripcion = MAE_Tesorerias.descripcion," +
                        " Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado," :
                        " Tesoreria_Codigo = ''," +
                        " Tesoreria_Descripcion = ''," +
                        " Tesoreria_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Proveedor") ?
                        " FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo," +
                        " FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial," +
                        " FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado," :
                        " FacturaCabecera_Proveedor_Codigo = ''," +
                        " FacturaCabecera_Proveedor_RazonSocial = ''," +
                        " FacturaCabecera_Proveedor_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empleado") ?
                        " FacturaCabecera_Empleado_Codigo = MAE_Empleados.codigo," +
                        " FacturaCabecera_Empleado_RazonSocial = MAE_Empleados.nombre," +
                        " FacturaCabecera_Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," :
                        " FacturaCabecera_Empleado_Codigo = ''," +
                        " FacturaCabecera_Empleado_RazonSocial = ''," +
                        " FacturaCabecera_Empleado_FechaBorrado = NULL ,") +
                    (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empresa") ?
                        " FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo," +
                        " FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion," +
                        " FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," :
                        " FacturaCabecera_Empresa_Codigo = ''," +
                        " FacturaCabecera_Empresa_Descripcion = ''," +
                        " FacturaCabecera_Empresa_FechaBorrado = NULL ,") +
                    " FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura," +
                    " FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha" +
                    " FROM COM_Vencimientos" +
                    " LEFT JOIN COM_Pagos ON COM_Vencimientos.id = COM_Pagos.idVencimiento" +
                    " LEFT JOIN COM_DevolucionesPagos ON COM_Pagos.id = COM_DevolucionesPagos.idPago" +
                    " LEFT JOIN " +
                    " (  SELECT COM_FacturasCabecera.id,COM_FacturasCabecera.numeroFactura,COM_FacturasCabecera.idEmpresa,COM_FacturasCabecera.idDelegacion,COM_FacturasCabecera.idProveedor,COM_FacturasCabecera.idFormaPago,COM_FacturasCabecera.idImpuestoCabecera,COM_FacturasCabecera.idEmpleado,COM_FacturasCabecera.fecha,COM_FacturasCabecera.fechaIntroduccion,COM_FacturasCabecera.estado,COM_FacturasCabecera.total_sinRetencion,COM_FacturasCabecera.total,COM_FacturasCabecera.autoliquidacion,COM_FacturasCabecera.descripcion,COM_FacturasCabecera.descuentoProntoPago,COM_FacturasCabecera.total_descuentoProntoPago,COM_FacturasCabecera.descuentoFinalFactura,COM_FacturasCabecera.total_descuentoFinalFactura,COM_FacturasCabecera.idClaveAnalitica,COM_FacturasCabecera.idPredefinidoCabecera,COM_FacturasCabecera.idPredefinidoCabecera_Abono,COM_FacturasCabecera.idRetencionTipo,COM_FacturasCabecera.noDeclararEnInformativas,COM_FacturasCabecera.facturaArrendamiento,COM_FacturasCabecera.facturaAduana,COM_FacturasCabecera.bienesInversion,COM_FacturasCabecera.gasto,COM_FacturasCabecera.criterioCaja,COM_FacturasCabecera.observaciones,COM_FacturasCabecera.fechaBorrado,COM_FacturasCabecera.total_retencion,COM_FacturasCabecera.total_retencion_Base,COM_FacturasCabecera.numeroFacturaProveedor,COM_FacturasCabecera.idExpediente,COM_FacturasCabecera.total_bruto,COM_FacturasCabecera.total_baseImponible,COM_FacturasCabecera.total_impuesto,COM_FacturasCabecera.total_recargo,COM_FacturasCabecera.idContrato,COM_FacturasCabecera.idConcepto" +
                    " FROM COM_FacturasCabecera" +
                    " ) " +
                    " AS Obj_COM_FacturasCabecera" +
                    " ON  Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera " +
                    " LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                    " LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                    (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? " LEFT JOIN MAE_Tesorerias ON COM_Vencimientos.idTesoreria = MAE_Tesorerias.id" : "") +
                    (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empleado") ? " LEFT JOIN MAE_Empleados ON Obj_COM_FacturasCabecera.idEmpleado = MAE_Empleados.id" : "") +
                    " INNER JOIN COM_Vencimientos_Bolsa ON COM_Vencimientos_Bolsa.idVencimiento=COM_Vencimientos.id" +
                    " WHERE " +
                    "( COM_Vencimientos.fechaBorrado is null ) AND COM_Vencimientos_Bolsa.idUsuario=@idUsuario AND ( Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" +
                    (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? " OR Obj_COM_FacturasCabecera.idEmpresa IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas) + ")" : "") + " )" +
                    " and " + (_lng_id > -1 ? "COM_Vencimientos_Bolsa.idVencimiento=@id" : "1 = 1") +
                    " GROUP BY COM_Vencimientos.id,COM_Vencimientos.codigo,COM_Vencimientos.observaciones,COM_Vencimientos.importe,COM_Vencimientos.fechaVencimiento" +
                    ",COM_Vencimientos.estado,COM_Vencimientos.idTesoreria,MAE_Proveedores.id,GEN_Empresas.id,Obj_COM_FacturasCabecera.idProveedor,Obj_COM_FacturasCabecera.idEmpresa" +
                    ",Obj_COM_FacturasCabecera.numeroFactura,Obj_COM_FacturasCabecera.fecha," +
                    (_lst_CamposConRelacionABuscar.Contains("Tesoreria") ? "MAE_Tesorerias.codigo,MAE_Tesorerias.descripcion,MAE_Tesorerias.fechaBorrado," : "") +
                    " MAE_Proveedores.codigo,MAE_Proveedores.razonSocial,MAE_Proveedores.fechaBorrado," +
                    (_lst_CamposConRelacionABuscar.Contains("FacturaCabecera_Empleado") ? "MAE_Empleados.codigo,MAE_Empleados.nombre,MAE_Empleados.fechaBorrado," : "") +
                    " GEN_Empresas.codigo,GEN_Empresas.descripcion,GEN_Empresas.fechaBorrado";

                // @idUsuario comes from the validated user in Variables, so each user only sees
                // rows from their own basket.
                lst_MasParametrosSql = new List<SqlParameter>();
                lst_MasParametrosSql.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                lst_MasParametrosSql.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @id is added only in the case where the query text references it, the same
                // _lng_id > -1 test used when building the WHERE clause.
                if (_lng_id > -1) { lst_MasParametrosSql.Add(new SqlParameter("@id", _lng_id)); }

                // SqlQuery maps result columns to INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo
                // properties by name, so the SELECT aliases must match those property names.
                // ToList runs the query at this point and replaces the field's previous contents.
                g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo>(str_ConsultaSql, lst_MasParametrosSql.ToArray()).ToList();

                if (g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo != null && g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.Count > 0)
                {
                    // Periods are fetched only when there are rows to attach them to.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);

                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Bolsa_Datos/ConsultaRellenar_Listado", true);
            }
        }
        /// <summary>
        /// Loads the selected company's active periods once. It then sets each row's
        /// Ejercicios_Empresa to the first period whose temporadaFechaInicio to temporadaFechaFin
        /// range contains the invoice date, with both ends inclusive. An invoice dated exactly on a
        /// period's last day still matches that period. Rows with no matching period get null, and
        /// when the period list is null the rows are left untouched.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa;
                

                lst_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo mdl_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo in g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo)
                    {
                        mdl_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.FacturaCabecera_Fecha
                            && m.temporadaFechaInicio <= mdl_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo.FacturaCabecera_Fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Bolsa_Datos/Agregar_Ejercicios", true);
            }
        }
        /// <summary>
        /// This class offers no secondary listing; both secondary getters return null and the
        /// secondary query does nothing.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            return null;
        }
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas,
            List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {


        }
        /// <summary>
        /// The F3 lookups, Obtener and Obtener_Registro_PorCampo all return null here; this class
        /// only lists, adds and removes basket rows.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas,
            string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        public override dynamic Obtener(long _lng_id)
        {
            return null;
        }
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            return null;
        }
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities obj_Selsaro_Entities;
            List<long> lst_contenidoGrabacion;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto;
            string str_parametros_sql;
            List<SqlParameter> lst_MasParametrosSql;


            obj_Selsaro_Entities = null;
            mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // A value that is not a List<long> throws an InvalidCastException here, which the
                // catch below wraps into Control_Errores.
                lst_contenidoGrabacion = (List<long>)_mdl_obj;

                if (lst_contenidoGrabacion != null && lst_contenidoGrabacion.Count > 0)
                {
                    str_parametros_sql = "";

                    foreach (long lng_idVencimientoAsociado in lst_contenidoGrabacion)
                    {
                        // Each id adds one guarded INSERT to a single batch. For ids [10, 11]
                        // where (10, user) is already stored, only 11 is inserted. If the list
                        // repeats an id, the later statement sees the row inserted earlier in the
                        // same batch and adds nothing. The ids are written into the text as
                        // numbers, and the user is passed as a parameter.
                        str_parametros_sql +=
                            " INSERT COM_Vencimientos_Bolsa (idVencimiento,idUsuario) " +
                            " SELECT  " + lng_idVencimientoAsociado.ToString() + ", @idUsuario  " +
                            " WHERE  " +
                            " NOT EXISTS  " +
                            " (  " +
                            " SELECT  1  " +
                            " FROM    COM_Vencimientos_Bolsa  " +
                            " WHERE   idVencimiento = " + lng_idVencimientoAsociado.ToString() + " and   idUsuario = @idUsuario  " +
                            " ) ";
                    }

                    lst_MasParametrosSql = new List<SqlParameter>();
                    lst_MasParametrosSql.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    // The whole batch goes to the server in one ExecuteSqlCommand call. Success is
                    // reported whenever the call finishes without an exception, whatever row count
                    // it returns.
                    var tmp = obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_parametros_sql, lst_MasParametrosSql.ToArray());
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// The id-based Borrar overloads return null; removal from the basket goes through
        /// Borrar(object).
        /// </summary>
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
            Selsaro_Entities obj_Selsaro_Entities;
            List<long> lst_contenidoGrabacion;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto;
            string str_parametros_sql, str_contenido;
            List<SqlParameter> lst_MasParametrosSql;


            obj_Selsaro_Entities = null;
            mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                lst_contenidoGrabacion = (List<long>)_mdl_obj;

                if (lst_contenidoGrabacion != null && lst_contenidoGrabacion.Count > 0)
                {


                    // Funciones.Formar_ContenidoIN_ParaConsultaWhere turns the id list into the
                    // text placed inside IN (...). The listing query uses the same helper for the
                    // shared companies.
                    str_contenido = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_contenidoGrabacion);

                    str_parametros_sql =
                        " DELETE FROM COM_Vencimientos_Bolsa WHERE idVencimiento in (" + str_contenido + ") AND idUsuario =@idUsuario ";

                    lst_MasParametrosSql = new List<SqlParameter>();
                    lst_MasParametrosSql.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                    var tmp = obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_parametros_sql, lst_MasParametrosSql.ToArray());
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Bolsa_Datos/Grabar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Holds the rows from the most recent ConsultaRellenar_Listado. It starts as an empty
        /// list, so reading it before any query gives no rows rather than null. Callers of the
        /// listing methods get new lists that point to these same row objects.
        /// </summary>
        public List<INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo> g_lst_INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo = new List<INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo>();

    }
}
