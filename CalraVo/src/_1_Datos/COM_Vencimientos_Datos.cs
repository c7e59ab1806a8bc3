/*
 * Vencimientos of purchase invoices are read and written with raw SQL through Database.SqlQuery
 * and ExecuteSqlCommand, each call on its own Selsaro_Entities context. Obtener_Listado and
 * Obtener_RegistroListado call ConsultaRellenar_Listado, which builds a parameterised WHERE, runs
 * a grouped SELECT and leaves the rows in the shared listing field; the callers then copy that
 * field. The F3 lookups run the same listing and narrow it into the F3 field. The other readers
 * return entities, or rows with pago and devolución sums. Obtener_Vencimientos_ParaRemesas
 * assembles what an automatic remittance by dates needs, and Grabar and Borrar write the row and
 * record the change through USR_Trazabilidad_Grabar.
 */
using Selsaro_Aplicacion.Modelos_Generales;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Acceso a datos de los vencimientos de las facturas de compra (COM_Vencimientos): listado con lo pagado y devuelto,
    /// búsqueda F3 por código, lectura, grabación y borrado lógico, y las consultas que usan facturas, pagos, remesas y
    /// procesos.
    /// </summary>
    public class COM_Vencimientos_Datos : ABS_Datos
    {
        #region Variables Globales
        /// <summary>
        /// Holds the rows of the latest ConsultaRellenar_Listado run. That method replaces the list
        /// on every call, and Obtener_Listado, Obtener_RegistroListado, ConsultaRellenar_F3 and
        /// Obtener_Registros_Para_Bolsa read it right afterwards, so each new query overwrites what
        /// the previous caller left here.
        /// </summary>
        public List<INTERNO_COM_Vencimientos_Listado_Modelo> g_lst_INTERNO_COM_Vencimientos_Listado_Modelo = new List<INTERNO_COM_Vencimientos_Listado_Modelo>();
        /// <summary>
        /// Holds the result of the latest F3 lookup. ConsultaRellenar_F3 first resets it to an
        /// empty list, so Obtener_F3 and Obtener_F3_PorId get null from FirstOrDefault when nothing
        /// matched.
        /// </summary>
        private List<INTERNO_COM_Vencimientos_Listado_Modelo> g_lst_INTERNO_COM_Vencimientos_Listado_Modelo_F3 = new List<INTERNO_COM_Vencimientos_Listado_Modelo>();
        #endregion

        #region Listado
        /// <summary>
        /// Runs the listing with no id (-1) and no id list, for the selected company plus the
        /// companies that share the COM_Vencimientos data. It returns null, not an empty list, when
        /// no row qualifies. A Control_Errores passes through unchanged, and any other exception is
        /// wrapped with this method's location.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            List<object> lst_Modelo = null;
            using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
            {
                try
                {
                    // Lazy loading is switched off on this context, so nothing read through it
                    // fetches related rows on its own.
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Vencimientos).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                    if (g_lst_INTERNO_COM_Vencimientos_Listado_Modelo != null && g_lst_INTERNO_COM_Vencimientos_Listado_Modelo.Count > 0)
                    {
                        lst_Modelo = g_lst_INTERNO_COM_Vencimientos_Listado_Modelo.Cast<object>().ToList();
                    }
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_Listado", true);
                }
            }
            return lst_Modelo;
        }

        /// <summary>
        /// This is the same listing narrowed in SQL to one id (any value above -1) and/or a list of
        /// ids. The result is a List&lt;object&gt; typed as object, or null when no row matches.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            object lst_Retorno = null;
            using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
            {
                try
                {
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Vencimientos).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                    if (g_lst_INTERNO_COM_Vencimientos_Listado_Modelo != null && g_lst_INTERNO_COM_Vencimientos_Listado_Modelo.Count > 0)
                    {
                        lst_Retorno = g_lst_INTERNO_COM_Vencimientos_Listado_Modelo.Cast<object>().ToList();
                    }
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_RegistroListado", true);
                }
            }
            return lst_Retorno;
        }

        /// <summary>El listado del centro de información (nodo Vencimientos del proveedor): el mismo listado, con los filtros del padre.</summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
        }

        /// <summary>
        /// Cada vencimiento con la suma de sus pagos y de las devoluciones de esos pagos, la factura, el proveedor, la empresa
        /// y, si se piden, la tesorería y el empleado. Bolsa dice si el vencimiento está en la bolsa del usuario. Se filtra por
        /// la empresa (y las que comparten la tabla), por id o ids, y por los filtros de la opción padre (idFacturaCabecera o la
        /// factura padre de los F3, COM_FACTURACABECERA_AUX; idProveedor, idEjercicio: la fecha de la factura dentro de la temporada del ejercicio).
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // A null field list acts as an empty one. When Tesoreria or
                // FacturaCabecera_Empleado is not requested, its join is skipped, but the SELECT
                // still returns those columns as '' and NULL, so the row shape stays the same
                // either way.
                List<string> lst_Campos = _lst_CamposConRelacionABuscar ?? new List<string>();
                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // The company test is wrapped in parentheses so that the OR with the shared
                // companies stays inside the AND with fechaBorrado; without them, deleted
                // vencimientos of shared companies would be listed. The IN content comes from
                // Funciones.Formar_ContenidoIN_ParaConsultaWhere and is added only when there is
                // at least one shared company.
                string str_Where = " COM_Vencimientos.fechaBorrado IS NULL AND ( Obj_COM_FacturasCabecera.idEmpresa=@idEmpresa" +
                    (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0 ? " OR Obj_COM_FacturasCabecera.idEmpresa IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas) + ")" : "") + " )";
                lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // -1 is the "no id" value the callers pass; any id of 0 or more adds an equality
                // filter.
                if (_lng_id > -1)
                {
                    str_Where += " AND COM_Vencimientos.id=@id";
                    lst_Parametros.Add(new SqlParameter("@id", _lng_id));
                }
                // The ids become IN content in the text. A null or empty list adds no condition,
                // so the query then covers the whole company.
                if (_lst_ids != null && _lst_ids.Count > 0)
                {
                    str_Where += " AND COM_Vencimientos.id IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")";
                }
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_Filtro in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // Parameter names are built from the current parameter count, so each
                        // filter gets a distinct name. With @idEmpresa and @id already added, the
                        // first filter is @filtro2. An ejercicio filter there adds @filtro2i and
                        // @filtro2f, which raises the count to 4 for the next filter.
                        string str_Parametro = "@filtro" + lst_Parametros.Count;
                        // An invoice filter, given either by its field name or by the auxiliary
                        // invoice option used by the invoice's F3, keeps only that invoice's
                        // vencimientos.
                        if (mdl_Filtro.NOMBRE_CAMPO.Equals(nameof(COM_Vencimientos.idFacturaCabecera)) || mdl_Filtro.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                        {
                            str_Where += " AND COM_Vencimientos.idFacturaCabecera=" + str_Parametro;
                            lst_Parametros.Add(new SqlParameter(str_Parametro, mdl_Filtro.VALOR));
                        }
                        else if (mdl_Filtro.NOMBRE_CAMPO.Equals("idProveedor") || mdl_Filtro.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                        {
                            // A supplier filter is matched on the invoice's idProveedor, which is
                            // the supplier column this query joins.
                            str_Where += " AND Obj_COM_FacturasCabecera.idProveedor=" + str_Parametro;
                            lst_Parametros.Add(new SqlParameter(str_Parametro, mdl_Filtro.VALOR));
                        }
                        else if (mdl_Filtro.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // The ejercicio id is turned into its season dates. When no ejercicio
                            // is found, the filter adds no condition, so the listing is not
                            // narrowed by year.
                            GEN_EjerciciosActivos_Empresa mdl_Ejercicio = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_Filtro.VALOR);
                            if (mdl_Ejercicio != null)
                            {
                                // The range on the invoice date is inclusive at both ends. A
                                // season from 1 January to 31 December keeps an invoice of 31
                                // December and leaves out one of 1 January of the next year.
                                str_Where += " AND Obj_COM_FacturasCabecera.fecha >= " + str_Parametro + "i AND Obj_COM_FacturasCabecera.fecha <= " + str_Parametro + "f";
                                lst_Parametros.Add(new SqlParameter(str_Parametro + "i", mdl_Ejercicio.temporadaFechaInicio));
                                lst_Parametros.Add(new SqlParameter(str_Parametro + "f", mdl_Ejercicio.temporadaFechaFin));
                            }
                        }
                    }
                }

                // The aliases match the listing model's properties, which SqlQuery fills by name.
                // The LEFT JOINs to COM_Pagos and COM_DevolucionesPagos yield one row per pago or
                // devolución, so the query groups by every selected column. The sums come from
                // correlated subqueries, so that duplication does not inflate them. For example,
                // live pagos of 40 and 60 with one devolución of 10 give Importe_Pagos 100 and
                // Importe_Devoluciones 10, and ISNULL turns "none" into 0.
                string str_ConsultaSql = " SELECT " +
                    " id = COM_Vencimientos.id," +
                    " codigo = COM_Vencimientos.codigo," +
                    " observaciones = COM_Vencimientos.observaciones," +
                    " idFacturaCabecera = COM_Vencimientos.idFacturaCabecera," +
                    " importe = COM_Vencimientos.importe," +
                    " fechaVencimiento = COM_Vencimientos.fechaVencimiento," +
                    " fechaBorrado = COM_Vencimientos.fechaBorrado," +
                    " Importe_Pagos = ISNULL((SELECT SUM(P.importe) FROM COM_Pagos AS P WHERE P.idVencimiento = COM_Vencimientos.id AND P.fechaBorrado IS NULL), convert(decimal,0))," +
                    " Importe_Devoluciones = ISNULL((SELECT SUM(D.importe) FROM COM_DevolucionesPagos AS D INNER JOIN COM_Pagos AS P ON P.id = D.idPago WHERE P.idVencimiento = COM_Vencimientos.id AND P.fechaBorrado IS NULL AND D.fechaBorrado IS NULL), convert(decimal,0))," +
                    " Bolsa = (CASE WHEN MAX(COM_Vencimientos_Bolsa_Filtrado.id) > -1 THEN convert(bit,1) ELSE convert(bit,0) END)," +
                    " estado = COM_Vencimientos.estado," +
                    " idTesoreria = COM_Vencimientos.idTesoreria," +
                    " idProveedor = Obj_COM_FacturasCabecera.idProveedor," +
                    " idEmpleado = Obj_COM_FacturasCabecera.idEmpleado," +
                    " idEmpresa = Obj_COM_FacturasCabecera.idEmpresa," +
                    (lst_Campos.Contains("Tesoreria") ?
                        " Tesoreria_Codigo = MAE_Tesorerias.codigo, Tesoreria_Descripcion = MAE_Tesorerias.descripcion, Tesoreria_FechaBorrado = MAE_Tesorerias.fechaBorrado," :
                        " Tesoreria_Codigo = '', Tesoreria_Descripcion = '', Tesoreria_FechaBorrado = NULL,") +
                    (lst_Campos.Contains("FacturaCabecera_Empleado") ?
                        " FacturaCabecera_Empleado_Codigo = MAE_Empleados.codigo, FacturaCabecera_Empleado_RazonSocial = MAE_Empleados.nombre, FacturaCabecera_Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," :
                        " FacturaCabecera_Empleado_Codigo = '', FacturaCabecera_Empleado_RazonSocial = '', FacturaCabecera_Empleado_FechaBorrado = NULL,") +
                    " FacturaCabecera_Proveedor_Codigo = MAE_Proveedores.codigo," +
                    " FacturaCabecera_Proveedor_RazonSocial = MAE_Proveedores.razonSocial," +
                    " FacturaCabecera_Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado," +
                    " FacturaCabecera_Empresa_Codigo = GEN_Empresas.codigo," +
                    " FacturaCabecera_Empresa_Descripcion = GEN_Empresas.descripcion," +
                    " FacturaCabecera_Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," +
                    " FacturaCabecera_NumeroFactura = Obj_COM_FacturasCabecera.numeroFactura," +
                    " FacturaCabecera_Fecha = Obj_COM_FacturasCabecera.fecha" +
                    " FROM COM_Vencimientos" +
                    " INNER JOIN COM_FacturasCabecera AS Obj_COM_FacturasCabecera ON Obj_COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera" +
                    " LEFT JOIN COM_Pagos ON COM_Vencimientos.id = COM_Pagos.idVencimiento AND COM_Pagos.fechaBorrado IS NULL" +
                    " LEFT JOIN COM_DevolucionesPagos ON COM_Pagos.id = COM_DevolucionesPagos.idPago AND COM_DevolucionesPagos.fechaBorrado IS NULL" +
                    " LEFT JOIN MAE_Proveedores ON Obj_COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                    " LEFT JOIN GEN_Empresas ON Obj_COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                    " LEFT JOIN ( SELECT COM_Vencimientos_Bolsa.id, COM_Vencimientos_Bolsa.idVencimiento FROM COM_Vencimientos_Bolsa WHERE COM_Vencimientos_Bolsa.idUsuario=@idUsuario ) AS COM_Vencimientos_Bolsa_Filtrado ON COM_Vencimientos_Bolsa_Filtrado.idVencimiento = COM_Vencimientos.id" +
                    (lst_Campos.Contains("Tesoreria") ? " LEFT JOIN MAE_Tesorerias ON COM_Vencimientos.idTesoreria = MAE_Tesorerias.id" : "") +
                    (lst_Campos.Contains("FacturaCabecera_Empleado") ? " LEFT JOIN MAE_Empleados ON Obj_COM_FacturasCabecera.idEmpleado = MAE_Empleados.id" : "") +
                    " WHERE " + str_Where +
                    " GROUP BY COM_Vencimientos.id, COM_Vencimientos.codigo, COM_Vencimientos.observaciones, COM_Vencimientos.idFacturaCabecera, COM_Vencimientos.importe," +
                    " COM_Vencimientos.fechaVencimiento, COM_Vencimientos.fechaBorrado, COM_Vencimientos.estado, COM_Vencimientos.idTesoreria," +
                    " Obj_COM_FacturasCabecera.idProveedor, Obj_COM_FacturasCabecera.idEmpleado, Obj_COM_FacturasCabecera.idEmpresa, Obj_COM_FacturasCabecera.numeroFactura, Obj_COM_FacturasCabecera.fecha," +
                    (lst_Campos.Contains("Tesoreria") ? " MAE_Tesorerias.codigo, MAE_Tesorerias.descripcion, MAE_Tesorerias.fechaBorrado," : "") +
                    (lst_Campos.Contains("FacturaCabecera_Empleado") ? " MAE_Empleados.codigo, MAE_Empleados.nombre, MAE_Empleados.fechaBorrado," : "") +
                    " MAE_Proveedores.codigo, MAE_Proveedores.razonSocial, MAE_Proveedores.fechaBorrado, GEN_Empresas.codigo, GEN_Empresas.descripcion, GEN_Empresas.fechaBorrado";
                // @idUsuario feeds the bag subquery, so only this user's bag rows join. When the
                // vencimiento is not in the bag, MAX over the joined id is NULL, the CASE takes
                // the ELSE branch and Bolsa is false; a bag row with id 12 makes it true.
                lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                // The shared field is replaced with this run's rows. Ejercicios are looked up only
                // when at least one row came back.
                g_lst_INTERNO_COM_Vencimientos_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_Vencimientos_Listado_Modelo>(str_ConsultaSql, lst_Parametros.ToArray()).ToList();
                if (g_lst_INTERNO_COM_Vencimientos_Listado_Modelo.Count > 0)
                {
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada, g_lst_INTERNO_COM_Vencimientos_Listado_Modelo);
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>A cada fila, el ejercicio de la empresa cuya temporada contiene la fecha de la factura.</summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada, List<INTERNO_COM_Vencimientos_Listado_Modelo> _lst_Modelo)
        {
            // The selected company's active ejercicios are read once and matched to every row in
            // memory, including rows of shared companies. If no list is returned, every row keeps
            // a null Ejercicios_Empresa.
            List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
            if (lst_GEN_EjerciciosActivos_Empresa == null) return;
            foreach (INTERNO_COM_Vencimientos_Listado_Modelo mdl in _lst_Modelo)
            {
                // Each row gets the first ejercicio whose season contains the invoice date, with
                // both ends inclusive. When no season contains the date, the row gets null.
                mdl.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl.FacturaCabecera_Fecha && m.temporadaFechaInicio <= mdl.FacturaCabecera_Fecha).FirstOrDefault();
            }
        }
        #endregion

        #region F3
        /// <summary>
        /// Looks up a vencimiento by the code typed in the F3 field. If _str_filtro does not parse
        /// as a whole number, the result is null and no query runs.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
            {
                try
                {
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Vencimientos).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                    return g_lst_INTERNO_COM_Vencimientos_Listado_Modelo_F3.FirstOrDefault();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_F3", true);
                }
            }
        }

        /// <summary>
        /// Looks up by id. The search field and text are passed as null because the id path does
        /// not read them.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
            {
                try
                {
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_Vencimientos).Name), null, null, _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                    return g_lst_INTERNO_COM_Vencimientos_Listado_Modelo_F3.FirstOrDefault();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_F3_PorId", true);
                }
            }
        }

        /// <summary>El vencimiento de la empresa por código (el campo de búsqueda del F3) o por id.</summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The list is reset first so that a filter which is not a number leaves an empty
            // result rather than the previous lookup.
            g_lst_INTERNO_COM_Vencimientos_Listado_Modelo_F3 = new List<INTERNO_COM_Vencimientos_Listado_Modelo>();
            long lng_Codigo = -1;
            // Without an id, the filter must parse as a long: "15" searches for code 15, while
            // "A15" returns here with nothing found.
            if (_lng_id < 0 && !long.TryParse(_str_Filtro, out lng_Codigo)) return;
            // Runs the listing without optional joins. With an id, SQL narrows it to that row; a
            // code search loads every vencimiento the parent filters allow and picks the code
            // afterwards.
            ConsultaRellenar_Listado(_obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_idEmpresasRelacionadas, new List<string>(), _lng_id, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
            // With an id, the listing rows are taken as they are. Otherwise only rows whose codigo
            // equals the parsed code are kept, and if several share that code, FirstOrDefault in
            // the callers returns the first one.
            g_lst_INTERNO_COM_Vencimientos_Listado_Modelo_F3 = _lng_id > -1 ? g_lst_INTERNO_COM_Vencimientos_Listado_Modelo : g_lst_INTERNO_COM_Vencimientos_Listado_Modelo.Where(m => m.codigo == lng_Codigo).ToList();
        }
        #endregion

        #region Obtener
        /// <summary>El vencimiento (no borrado) con su tesorería y sus pagos.</summary>
        public override dynamic Obtener(long _lng_id)
        {
            return Obtener_Modelo_Por_Id(_lng_id, true);
        }

        /// <summary>El vencimiento por id; _bol_Cargar_Relaciones carga también su tesorería y sus pagos.</summary>
        public COM_Vencimientos Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Relaciones)
        {
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // Only a row without fechaBorrado is returned. A deleted or unknown id gives
                    // null, and then no relation is loaded.
                    COM_Vencimientos mdl = obj_Selsaro_Entities.Database.SqlQuery<COM_Vencimientos>(
                        "SELECT * FROM COM_Vencimientos WHERE id = @id AND fechaBorrado IS NULL", new SqlParameter("@id", _lng_id)).FirstOrDefault();
                    if (mdl != null && _bol_Cargar_Relaciones)
                    {
                        Cargar_Relaciones(obj_Selsaro_Entities, mdl);
                        // The pagos query has no fechaBorrado condition, so the list holds every
                        // pago recorded against this vencimiento.
                        mdl.COM_Pagos = obj_Selsaro_Entities.Database.SqlQuery<COM_Pagos>(
                            "SELECT * FROM COM_Pagos WHERE idVencimiento = @id", new SqlParameter("@id", mdl.id)).ToList();
                        // La factura del vencimiento, con su proveedor y su delegación (los lee el volcado de los pagos).
                        mdl.COM_FacturasCabecera = obj_Selsaro_Entities.Database.SqlQuery<COM_FacturasCabecera>(
                            "SELECT * FROM COM_FacturasCabecera WHERE id = @id", new SqlParameter("@id", mdl.idFacturaCabecera)).FirstOrDefault();
                        // The supplier and delegación are loaded only when the invoice row exists;
                        // otherwise COM_FacturasCabecera stays null.
                        if (mdl.COM_FacturasCabecera != null)
                        {
                            mdl.COM_FacturasCabecera.MAE_Proveedores = obj_Selsaro_Entities.Database.SqlQuery<MAE_Proveedores>(
                                "SELECT * FROM MAE_Proveedores WHERE id = @id", new SqlParameter("@id", mdl.COM_FacturasCabecera.idProveedor)).FirstOrDefault();
                            mdl.COM_FacturasCabecera.GEN_Delegaciones = obj_Selsaro_Entities.Database.SqlQuery<GEN_Delegaciones>(
                                "SELECT * FROM GEN_Delegaciones WHERE id = @id", new SqlParameter("@id", mdl.COM_FacturasCabecera.idDelegacion)).FirstOrDefault();
                        }
                    }
                    return mdl;
                }
            }
            catch (Exception ex)
            {
                // Unlike the listing methods, this catch also wraps a Control_Errores thrown
                // inside, because it catches every Exception.
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_Modelo_Por_Id", true);
            }
        }

        /// <summary>El vencimiento con la suma de sus pagos y devoluciones (no borrados) y sus pagos.</summary>
        public INTERNO_COM_Vencimientos_Modelo Obtener_Auxiliar(long _lng_id)
        {
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    string str_SQL = " SELECT COM_Vencimientos.id, COM_Vencimientos.codigo, COM_Vencimientos.observaciones, COM_Vencimientos.idFacturaCabecera," +
                        " COM_Vencimientos.importe, COM_Vencimientos.fechaVencimiento, COM_Vencimientos.idTesoreria, COM_Vencimientos.estado, COM_Vencimientos.fechaBorrado," +
                        " Importe_Pagos = (SELECT SUM(COM_Pagos.importe) FROM COM_Pagos WHERE COM_Pagos.idVencimiento = COM_Vencimientos.id AND COM_Pagos.fechaBorrado IS NULL)," +
                        " Importe_Devoluciones = (SELECT SUM(COM_DevolucionesPagos.importe) FROM COM_DevolucionesPagos INNER JOIN COM_Pagos ON COM_Pagos.id = COM_DevolucionesPagos.idPago" +
                        " WHERE COM_Pagos.idVencimiento = COM_Vencimientos.id AND COM_Pagos.fechaBorrado IS NULL AND COM_DevolucionesPagos.fechaBorrado IS NULL)" +
                        " FROM COM_Vencimientos WHERE COM_Vencimientos.id=@id AND COM_Vencimientos.fechaBorrado IS NULL";
                    // These sums have no ISNULL, so a vencimiento with no live pagos gets
                    // Importe_Pagos NULL rather than 0, and the same applies to devoluciones.
                    INTERNO_COM_Vencimientos_Modelo mdl = obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_Vencimientos_Modelo>(str_SQL, new SqlParameter("@id", _lng_id)).FirstOrDefault();
                    // Sus pagos: el pago nuevo (pantalla de pagos, línea de remesa) toma el código siguiente al mayor de ellos.
                    if (mdl != null) mdl.COM_Pagos = obj_Selsaro_Entities.Database.SqlQuery<COM_Pagos>("SELECT * FROM COM_Pagos WHERE idVencimiento = @id", new SqlParameter("@id", mdl.id)).ToList();
                    return mdl;
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_Auxiliar", true);
            }
        }

        /// <summary>Estado de contabilidad del vencimiento, leído de la base de datos.</summary>
        public string Obtener_Estado(long _lng_id)
        {
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // The estado is read whether or not the row is deleted, because the query does
                    // not test fechaBorrado. An unknown id gives null.
                    return obj_Selsaro_Entities.Database.SqlQuery<string>("SELECT estado FROM COM_Vencimientos WHERE id=@id", new SqlParameter("@id", _lng_id)).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_Estado", true);
            }
        }

        /// <summary>La tesorería del vencimiento.</summary>
        private static void Cargar_Relaciones(Selsaro_Entities _obj_Selsaro_Entities, COM_Vencimientos _mdl_COM_Vencimientos)
        {
            // A null idTesoreria is sent as DBNull. Under standard NULL comparison, id = NULL
            // matches no row, so MAE_Tesorerias ends up null.
            _mdl_COM_Vencimientos.MAE_Tesorerias = _obj_Selsaro_Entities.Database.SqlQuery<MAE_Tesorerias>(
                "SELECT * FROM MAE_Tesorerias WHERE id = @id", new SqlParameter("@id", (object)_mdl_COM_Vencimientos.idTesoreria ?? DBNull.Value)).FirstOrDefault();
        }

        /// <summary>Vencimientos (no borrados) de los ids; _bol_Cargar_Relaciones carga también su tesorería.</summary>
        public List<COM_Vencimientos> Obtener_ModeloListado_Por_Ids(List<long> _lst_ids, bool _bol_Cargar_Relaciones)
        {
            // A null or empty id list returns an empty list without opening a context.
            if (_lst_ids == null || _lst_ids.Count == 0) return new List<COM_Vencimientos>();
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // Deleted rows are left out, so the result can be shorter than the id list,
                    // and its order is whatever the database returns.
                    List<COM_Vencimientos> lst = obj_Selsaro_Entities.Database.SqlQuery<COM_Vencimientos>(
                        "SELECT * FROM COM_Vencimientos WHERE id IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ") AND fechaBorrado IS NULL").ToList();
                    // Each tesorería is read with its own query, so n vencimientos cost n extra
                    // round trips when relations are requested.
                    if (_bol_Cargar_Relaciones) lst.ForEach(m => Cargar_Relaciones(obj_Selsaro_Entities, m));
                    return lst;
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_ModeloListado_Por_Ids", true);
            }
        }

        /// <summary>Vencimientos (no borrados) de una factura, por fecha; _bol_Cargar_Relaciones carga también su tesorería.</summary>
        public static List<COM_Vencimientos> Obtener_ModeloListado_Por_IdFacturaCabecera(long _lng_idFacturaCabecera, bool _bol_Cargar_Relaciones)
        {
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // Rows are ordered by fechaVencimiento, earliest first; Obtener_PorFactura
                    // keeps this order when it takes the ids.
                    List<COM_Vencimientos> lst = obj_Selsaro_Entities.Database.SqlQuery<COM_Vencimientos>(
                        "SELECT * FROM COM_Vencimientos WHERE idFacturaCabecera = @idFacturaCabecera AND fechaBorrado IS NULL ORDER BY fechaVencimiento",
                        new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera)).ToList();
                    if (_bol_Cargar_Relaciones) lst.ForEach(m => Cargar_Relaciones(obj_Selsaro_Entities, m));
                    return lst;
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_ModeloListado_Por_IdFacturaCabecera", true);
            }
        }

        /// <summary>Ids de los vencimientos del listado (empresa y ejercicio) que cumplen los filtros del listado, para pasarlos a la bolsa.</summary>
        public List<long> Obtener_Registros_Para_Bolsa(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, Dictionary<string, object> _dct_ListadoFiltros)
        {
            try
            {
                // The listing is built with no parent or field filters, and the dictionary filters
                // are then applied in memory to its rows.
                List<INTERNO_COM_Vencimientos_Listado_Modelo> lst = Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar ?? new List<string>(), null, null)
                    .Cast<INTERNO_COM_Vencimientos_Listado_Modelo>().ToList();
                // With no dictionary filters, every id in the listing goes to the bag.
                if (_dct_ListadoFiltros == null || _dct_ListadoFiltros.Count == 0) return lst.Select(m => m.id).ToList();
                INTERNO_ValoresGenerales_Modelo mdl_Valores = new INTERNO_ValoresGenerales_Modelo { lng_idEmpresa = _lng_idEmpresaSeleccionada };
                // Funciones_Lambda turns the dictionary into a predicate, using the listing view
                // built with only the company id set. The ids of the rows that pass are returned.
                return lst.AsQueryable()
                    .Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_Vencimientos_Listado_Modelo>(_dct_ListadoFiltros, new CalraVo._3_Vistas.Listados.ABS_Listado_COM_Vencimientos(mdl_Valores)))
                    .Select(m => m.id).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_Registros_Para_Bolsa", true); }
        }

        /// <summary>Vencimientos de la empresa (no borrados ni abiertos, de formas de pago que generan remesa si _bol_GeneraRemesa, de los
        /// proveedores de la bolsa si _bol_UtilizarBolsa) con fecha de vencimiento entre las dos fechas, con lo pagado, lo devuelto y la
        /// cuenta bancaria por defecto del proveedor: lo que una remesa automática por fechas captura. Igual que
        /// COM_FacturasCabecera_Datos.Obtener_Facturas_ParaRemesas, por rango de fechas de vencimiento en lugar de por documentos.</summary>
        public List<INTERNO_GeneracionAutomatica_Modelo> Obtener_Vencimientos_ParaRemesas(string _str_Opcion, long _lng_idEmpresa, DateTime _dtt_FechaInicio, DateTime _dtt_FechaFin,
            bool _bol_UtilizarBolsa, bool _bol_GeneraRemesa)
        {
            // The context is created inside the try and released in finally, which closes its
            // connection and disposes it.
            Selsaro_Entities contexto = null;
            List<INTERNO_GeneracionAutomatica_Modelo> lst_INTERNO_GeneracionAutomatica_Modelo = null;
            // INI SENTENCIAS TABLAS
            string _str_Condicion_Proveedores_ConBolsa = "";
            // FIN SENTENCIAS TABLAS
            try
            {
                contexto = new Selsaro_Entities();
                contexto.Configuration.LazyLoadingEnabled = false;

                _str_Condicion_Proveedores_ConBolsa = "";
                // The supplier bag applies only to the remittance-header option. With any other
                // option, or with _bol_UtilizarBolsa false, no supplier condition is added.
                if (_bol_UtilizarBolsa)
                {
                    if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
                    {
                        // Se recupera el listado de los proveedores de la bolsa del usuario.
                        List<long> _arr_ProveedoresBolsa = null;
                        // The master-data library is loaded from its file at run time and its data
                        // class is created by reflection. The non-public instance method named by
                        // the constant is then invoked with the current user's id, and it returns
                        // the ids of that user's bag suppliers.
                        Assembly _ass_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type _tst_Datos_Generales = _ass_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object _obj_Datos_Generales = Activator.CreateInstance(_tst_Datos_Generales);
                        MethodInfo _mtf_Procedimiento = _obj_Datos_Generales.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESBOLSA_OBTENERLISTADO_IDS_POR_USUARIO, BindingFlags.NonPublic | BindingFlags.Instance);
                        object[] _arr_Parametros = new object[] { Variables.G_MDL_USUARIOVALIDADO_MODELO.id };
                        _arr_ProveedoresBolsa = (List<long>)_mtf_Procedimiento.Invoke(_obj_Datos_Generales, _arr_Parametros);
                        // A null or empty bag leaves the condition empty, so the queries then
                        // cover every supplier rather than none.
                        if (_arr_ProveedoresBolsa != null && _arr_ProveedoresBolsa.Count > 0)
                        {
                            _str_Condicion_Proveedores_ConBolsa = Funciones.Formar_ContenidoIN_ParaConsultaWhere<long>(_arr_ProveedoresBolsa);
                        }
                    }
                }


                List<INTERNO_GeneracionAutomatica_Modelo> _lst_Facturas = new List<INTERNO_GeneracionAutomatica_Modelo>();
                List<COM_FacturasCabecera_Datos.INTERNA_SQLQUERY_PAGOS> _lst_INTERNA_SQLQUERY_PAGOS = new List<COM_FacturasCabecera_Datos.INTERNA_SQLQUERY_PAGOS>();
                List<COM_FacturasCabecera_Datos.INTERNA_SQLQUERY_DEVOLUCIONESPAGOS> _lst_INTERNA_SQLQUERY_DEVOLUCIONESPAGOS = new List<COM_FacturasCabecera_Datos.INTERNA_SQLQUERY_DEVOLUCIONESPAGOS>();
                List<INTERNO_CuentasBancarias_Pagos_Modelo> _lst_INTERNO_CuentasBancarias_Modelo = new List<INTERNO_CuentasBancarias_Pagos_Modelo>();

                // The same reflective route fetches the suppliers' SEPA payment accounts. The
                // second argument is the bag suppliers' IN content, or "" when no bag applies.
                Assembly _ass_Con_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type _tst_Con_Datos_Generales = _ass_Con_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object _obj_Con_Datos_Generales = Activator.CreateInstance(_tst_Con_Datos_Generales);
                MethodInfo _mtf_Con_Procedimiento = _obj_Con_Datos_Generales.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENERLISTADO_RELACIONREMESASLINEAS_COMPRA, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] _arr_Con_Parametros = new object[] { "", _str_Condicion_Proveedores_ConBolsa };
                _lst_INTERNO_CuentasBancarias_Modelo = (List<INTERNO_CuentasBancarias_Pagos_Modelo>)_mtf_Con_Procedimiento.Invoke(_obj_Con_Datos_Generales, _arr_Con_Parametros);

                string _str_WhereCondition = "";
                // Una sola pasada: los vencimientos de la empresa con fecha de vencimiento en el rango.
                for (int int_Pasada = 0; int_Pasada < 1; int_Pasada++)
                {
                    // This WHERE is shared by all three queries and covers the company, the
                    // due-date range, a non-open estado, and optionally forms of payment that
                    // generate remittances and the bag suppliers. Both dates are cut to midnight
                    // by .Date, so 1 March 15:00 to 31 March 09:00 becomes 1 March 00:00 to 31
                    // March 00:00, both inclusive.
                    _str_WhereCondition = (_bol_GeneraRemesa ? "MAE_FormasPago.generaRemesa = 1 and " : "")
                                            + "COM_Vencimientos.fechaBorrado is null and " +
                                            "COM_Vencimientos.fechaVencimiento >= @fechaInicio and " +
                                            "COM_FacturasCabecera.idEmpresa = @idEmpresa and " +
                                            "COM_Vencimientos.fechaVencimiento <= @fechaFinal and " +
                                            "COM_Vencimientos.estado != '" + Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO + "' " +
                                            (_str_Condicion_Proveedores_ConBolsa.Trim().Length > 0 ? " and COM_FacturasCabecera.idProveedor IN (" + _str_Condicion_Proveedores_ConBolsa + ")" : "");
                    // A factory is used instead of one array because a SqlParameter already
                    // attached to one command cannot be added to another; each of the three
                    // queries gets fresh instances.
                    Func<object[]> _fnc_Parametros = () => new object[]
                    {
                        new SqlParameter("@fechaInicio", _dtt_FechaInicio.Date),
                        new SqlParameter("@idEmpresa", _lng_idEmpresa),
                        new SqlParameter("@fechaFinal", _dtt_FechaFin.Date)
                    };
                    // OBTENGO LAS FACTURAS A PAGAR
                    string _str_SQL = " SELECT " +
                                  " id = COM_Vencimientos.id, " +
                                  " idProveedor = COM_FacturasCabecera.idProveedor, " +
                                  " Importe = COM_Vencimientos.importe, " +
                                  " Factura_Fecha = COM_FacturasCabecera.fecha, " +
                                  " Factura_Numero = COM_FacturasCabecera.numeroFactura, " +
                                  " Delegacion_Codigo = GEN_Delegaciones.codigo, " +
                                  " Vencimiento_Codigo = COM_Vencimientos.codigo, " +
                                  " Vencimiento_Fecha = COM_Vencimientos.fechaVencimiento " +
                                  " FROM COM_Vencimientos " +
                                  " INNER JOIN  COM_FacturasCabecera on COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_FacturasCabecera.fechaBorrado is null " +
                                  " INNER JOIN GEN_Delegaciones on COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                                  " INNER JOIN MAE_FormasPago on COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                                  " WHERE " + _str_WhereCondition;

                    // Returns one row per vencimiento. The inner joins require a non-deleted
                    // invoice with an existing delegación and form of payment, or the vencimiento
                    // is not returned.
                    _lst_Facturas = contexto.Database.SqlQuery<INTERNO_GeneracionAutomatica_Modelo>(_str_SQL, _fnc_Parametros()).ToList();

                    // SI TENGO RESULTADOS
                    if (_lst_Facturas != null && _lst_Facturas.Count > 0)
                    {
                        // OBTENGO LOS PAGOS
                        string _str_SQL_Pagos = " SELECT " +
                                  " id = COM_Pagos.id, " +
                                  " idVencimiento = COM_Pagos.idVencimiento, " +
                                  " importe = COM_Pagos.importe, " +
                                  " codigo = COM_Pagos.codigo " +
                                  " FROM COM_Pagos " +
                                  " INNER JOIN  COM_Vencimientos on COM_Pagos.idVencimiento = COM_Vencimientos.id and COM_Vencimientos.fechaBorrado is null " +
                                  " INNER JOIN  COM_FacturasCabecera on COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_FacturasCabecera.fechaBorrado is null " +
                                  " INNER JOIN GEN_Delegaciones on COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                                  " INNER JOIN MAE_FormasPago on COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                                  " WHERE COM_Pagos.fechaBorrado is null and " + _str_WhereCondition;

                        // The pagos query repeats the same joins and WHERE, so it returns the live
                        // pagos of exactly the vencimientos found above.
                        _lst_INTERNA_SQLQUERY_PAGOS = contexto.Database.SqlQuery<COM_FacturasCabecera_Datos.INTERNA_SQLQUERY_PAGOS>(_str_SQL_Pagos, _fnc_Parametros()).ToList();

                        // OBTENGO LAS DEVOLUCIONES DE LOS PAGOS
                        if (_lst_INTERNA_SQLQUERY_PAGOS != null && _lst_INTERNA_SQLQUERY_PAGOS.Count > 0)
                        {
                            // Devoluciones are queried only when at least one pago exists;
                            // otherwise the empty list created earlier stays and their sums come
                            // to 0.
                            string _str_SQL_DevolucionesPagos = " SELECT " +
                                  " id = COM_DevolucionesPagos.id, " +
                                  " idVencimiento = COM_Vencimientos.id, " +
                                  " importe = COM_DevolucionesPagos.importe " +
                                  " FROM COM_DevolucionesPagos " +
                                  " INNER JOIN  COM_Pagos on COM_DevolucionesPagos.idPago = COM_Pagos.id and COM_Pagos.fechaBorrado is null " +
                                  " INNER JOIN  COM_Vencimientos on COM_Pagos.idVencimiento = COM_Vencimientos.id and COM_Vencimientos.fechaBorrado is null " +
                                  " INNER JOIN  COM_FacturasCabecera on COM_FacturasCabecera.id = COM_Vencimientos.idFacturaCabecera and COM_FacturasCabecera.fechaBorrado is null " +
                                  " INNER JOIN GEN_Delegaciones on COM_FacturasCabecera.idDelegacion = GEN_Delegaciones.id " +
                                  " INNER JOIN MAE_FormasPago on COM_FacturasCabecera.idFormaPago = MAE_FormasPago.id " +
                                  " WHERE COM_DevolucionesPagos.fechaBorrado is null and " + _str_WhereCondition;

                            _lst_INTERNA_SQLQUERY_DEVOLUCIONESPAGOS = contexto.Database.SqlQuery<COM_FacturasCabecera_Datos.INTERNA_SQLQUERY_DEVOLUCIONESPAGOS>(_str_SQL_DevolucionesPagos, _fnc_Parametros()).ToList();
                        }

                        // RECORRO LAS FACTURAS PARA CALCULAR LOS IMPORTES
                        _lst_Facturas.ForEach((m) =>
                        {
                            // PAGOS
                            m.Importe_Pagos = _lst_INTERNA_SQLQUERY_PAGOS.Where(x => x.idVencimiento.Equals(m.id)).Select(t => t.importe).Sum();
                            // DEVOLUCIONES
                            m.Importe_Devoluciones = _lst_INTERNA_SQLQUERY_DEVOLUCIONESPAGOS.Where(x => x.idVencimiento.Equals(m.id)).Select(t => t.importe).Sum();
                            // ULTIMO CODIGO DE PAGO
                            m.Pagos_UltimoCodigo = _lst_INTERNA_SQLQUERY_PAGOS.Where(x => x.idVencimiento.Equals(m.id)).Select(x => x.codigo).OrderByDescending(t => t).FirstOrDefault();

                            // IBAN
                            m.CuentasBancariasSEPA_Pagos = _lst_INTERNO_CuentasBancarias_Modelo.Where(x => x.porDefecto != null && (bool)x.porDefecto == true && m.idProveedor != null && x.idProveedor != null && ((long)x.idProveedor).Equals((long)m.idProveedor)).FirstOrDefault();
                        });

                        // Each vencimiento has by now been given, in memory, the sum of its pagos,
                        // the sum of its devoluciones, its highest pago codigo and the supplier's
                        // first account flagged porDefecto, or null. Pagos coded 1 and 2 for 70
                        // and 30 with a devolución of 30 give 100, 30 and 2. The result list is
                        // created only here, so a range with no vencimientos returns null.
                        if (lst_INTERNO_GeneracionAutomatica_Modelo == null)
                        {
                            lst_INTERNO_GeneracionAutomatica_Modelo = new List<INTERNO_GeneracionAutomatica_Modelo>();
                        }
                        lst_INTERNO_GeneracionAutomatica_Modelo.AddRange(_lst_Facturas);
                    }
                    // SI TENGO ALGUN MODELO
                    if (lst_INTERNO_GeneracionAutomatica_Modelo != null)
                    {
                        // ELIMINO DUPLICADOS
                        lst_INTERNO_GeneracionAutomatica_Modelo = lst_INTERNO_GeneracionAutomatica_Modelo.Distinct().ToList();
                    }
                }



            }
            catch (Control_Errores) { throw; }
            catch (Exception _exc_Error)
            {
                throw new Control_Errores("", _exc_Error, "COM_Vencimientos_Datos/Obtener_Vencimientos_ParaRemesas", true);
            }
            finally
            {
                contexto.Database.Connection.Close();
                contexto.Dispose();
            }
            // INI RETURN
            return lst_INTERNO_GeneracionAutomatica_Modelo;
            // FIN RETURN
        }

        /// <summary>Ids de los vencimientos (no borrados) de una factura, por fecha de vencimiento.</summary>
        public List<long> Obtener_PorFactura(long _lng_idFacturaCabecera)
        {
            return Obtener_ModeloListado_Por_IdFacturaCabecera(_lng_idFacturaCabecera, false).Select(m => m.id).ToList();
        }

        /// <summary>Importe, pagos y devoluciones de cada vencimiento (no borrado) de la factura.</summary>
        public List<AUX_Vencimientos_Importes_Modelo> Obtener_ImportesTotales_Por_FacturaCabecera(long _lng_idFacturaCabecera)
        {
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // IdVencimento is the alias this auxiliary model reads. As in
                    // Obtener_Auxiliar, the sums are NULL rather than 0 when there are no live
                    // pagos or devoluciones, and rows follow fechaVencimiento.
                    string str_SQL = " SELECT IdVencimento = COM_Vencimientos.id, Importe = COM_Vencimientos.importe," +
                        " Importe_Pagos = (SELECT SUM(COM_Pagos.importe) FROM COM_Pagos WHERE COM_Pagos.idVencimiento = COM_Vencimientos.id AND COM_Pagos.fechaBorrado IS NULL)," +
                        " Importe_Devoluciones = (SELECT SUM(COM_DevolucionesPagos.importe) FROM COM_DevolucionesPagos INNER JOIN COM_Pagos ON COM_Pagos.id = COM_DevolucionesPagos.idPago" +
                        " WHERE COM_Pagos.idVencimiento = COM_Vencimientos.id AND COM_Pagos.fechaBorrado IS NULL AND COM_DevolucionesPagos.fechaBorrado IS NULL)" +
                        " FROM COM_Vencimientos WHERE COM_Vencimientos.idFacturaCabecera=@idFacturaCabecera AND COM_Vencimientos.fechaBorrado IS NULL ORDER BY COM_Vencimientos.fechaVencimiento";
                    return obj_Selsaro_Entities.Database.SqlQuery<AUX_Vencimientos_Importes_Modelo>(str_SQL, new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera)).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_ImportesTotales_Por_FacturaCabecera", true);
            }
        }

        /// <summary>Vencimientos para los procesos: los de la bolsa del usuario o los de los ids.</summary>
        public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
        {
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // These are rows for the processes screen. The company comes from the invoice,
                    // the code goes into Codigo_Long and the amount into Total_Consulta.
                    string str_SQL = " SELECT Id=COM_Vencimientos.id, IdEmpresa=COM_FacturasCabecera.idEmpresa, Estado=COM_Vencimientos.estado, Codigo_Long=COM_Vencimientos.codigo," +
                        " Fecha=COM_Vencimientos.fechaVencimiento, Total_Consulta=COM_Vencimientos.importe" +
                        " FROM COM_Vencimientos INNER JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera=COM_FacturasCabecera.id";
                    List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                    // The bag takes priority: with _bol_Bolsa true, the id list is ignored and
                    // only the current user's non-deleted bag vencimientos come back.
                    if (_bol_Bolsa)
                    {
                        str_SQL += " INNER JOIN COM_Vencimientos_Bolsa ON COM_Vencimientos_Bolsa.idVencimiento=COM_Vencimientos.id WHERE COM_Vencimientos_Bolsa.idUsuario=@idUsuario AND COM_Vencimientos.fechaBorrado IS NULL";
                        lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    }
                    else if (_lst_id != null && _lst_id.Count > 0)
                    {
                        str_SQL += " WHERE COM_Vencimientos.id IN (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_id) + ") AND COM_Vencimientos.fechaBorrado IS NULL";
                    }
                    else
                    {
                        // With neither a bag nor ids, an empty list is returned and no query runs.
                        return new List<INTERNO_AUX_Procesos_Modelo>();
                    }
                    // Only the bag branch adds @idUsuario; the id branch puts its ids in the text,
                    // so its parameter array is empty.
                    return obj_Selsaro_Entities.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(str_SQL, lst_Parametros.ToArray()).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_Vencimientos_Datos/Obtener_Procesos_LISTADO", true);
            }
        }
        #endregion

        #region Grabar / Borrar
        /// <summary>Da de alta (id menor que 1) o modifica el vencimiento y anota el cambio en la trazabilidad.</summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // The result starts as a success. An exception turns it to false; the error is logged
            // and reported in the result instead of thrown.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };
            COM_Vencimientos mdl_Vencimiento = (COM_Vencimientos)_mdl_obj;
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // An id above 0 is checked against the database. If that row is missing or
                    // deleted, mdl_Anterior is null and the vencimiento is inserted as a new row
                    // with a new id. The previous row is read before writing so the trail can
                    // compare old and new values.
                    COM_Vencimientos mdl_Anterior = mdl_Vencimiento.id > 0 ? Obtener_Modelo_Por_Id(mdl_Vencimiento.id, false) : null;
                    // A null observaciones or idTesoreria is sent as DBNull, and a null estado is
                    // stored as the open accounting state.
                    Func<SqlParameter[]> fnc_Parametros = () => new[]
                    {
                        new SqlParameter("@id", mdl_Vencimiento.id),
                        new SqlParameter("@codigo", mdl_Vencimiento.codigo),
                        new SqlParameter("@observaciones", (object)mdl_Vencimiento.observaciones ?? DBNull.Value),
                        new SqlParameter("@idFacturaCabecera", mdl_Vencimiento.idFacturaCabecera),
                        new SqlParameter("@importe", mdl_Vencimiento.importe),
                        new SqlParameter("@fechaVencimiento", mdl_Vencimiento.fechaVencimiento),
                        new SqlParameter("@idTesoreria", (object)mdl_Vencimiento.idTesoreria ?? DBNull.Value),
                        new SqlParameter("@estado", (object)mdl_Vencimiento.estado ?? Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO)
                    };
                    if (mdl_Anterior == null)
                    {
                        mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;
                        // OUTPUT INSERTED.id returns the id the database assigned, and it is
                        // written back into the model so the caller and the trail see it.
                        mdl_Vencimiento.id = obj_Selsaro_Entities.Database.SqlQuery<long>(
                            "INSERT INTO COM_Vencimientos (codigo,observaciones,idFacturaCabecera,importe,fechaVencimiento,idTesoreria,estado) OUTPUT INSERTED.id " +
                            "VALUES (@codigo,@observaciones,@idFacturaCabecera,@importe,@fechaVencimiento,@idTesoreria,@estado)", fnc_Parametros()).Single();
                    }
                    else
                    {
                        mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificar;
                        // Every column is overwritten from the model, so, for example, a null
                        // observaciones clears the stored text.
                        obj_Selsaro_Entities.Database.ExecuteSqlCommand(
                            "UPDATE COM_Vencimientos SET codigo=@codigo, observaciones=@observaciones, idFacturaCabecera=@idFacturaCabecera, importe=@importe, " +
                            "fechaVencimiento=@fechaVencimiento, idTesoreria=@idTesoreria, estado=@estado WHERE id=@id", fnc_Parametros());
                    }
                    // The trail receives the old row (null on insert) and the new one, through the
                    // same context.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_Vencimientos), mdl_Anterior, mdl_Vencimiento, mdl_ValorDevuelto.TipoAccion, obj_Selsaro_Entities);
                    mdl_ValorDevuelto.Id = mdl_Vencimiento.id;
                    mdl_ValorDevuelto.Objeto = mdl_Vencimiento;
                }
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "COM_Vencimientos_Datos/Grabar");
            }
            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Borrado lógico (fechaBorrado) del vencimiento y de su línea en las bolsas; no se borra si tiene pagos (no borrados).
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            // TipoAccion Borrar and the id are set from the start, so the result carries them even
            // when deletion is refused.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true, Id = _lng_id, TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar };
            try
            {
                using (Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities())
                {
                    // Only non-deleted pagos block the deletion; a vencimiento whose pagos are all
                    // deleted can be deleted.
                    int int_Pagos = obj_Selsaro_Entities.Database.SqlQuery<int>("SELECT COUNT(*) FROM COM_Pagos WHERE idVencimiento=@id AND fechaBorrado IS NULL", new SqlParameter("@id", _lng_id)).Single();
                    if (int_Pagos > 0)
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        // The message names the pago option's plural description; if that option
                        // is not found, null is passed instead.
                        mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_NOSEPUEDEBORRAR_DATOSRELACIONADOS(Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO)?.descripcion_Plural);
                        return mdl_ValorDevuelto;
                    }
                    // The old row is read before the update because Obtener_Modelo_Por_Id skips
                    // deleted rows, so afterwards it would return null and the trail would lose
                    // the old values.
                    COM_Vencimientos mdl_Anterior = Obtener_Modelo_Por_Id(_lng_id, false);
                    // One batch sets fechaBorrado to now and removes the vencimiento from every
                    // user's bag; the row itself stays in the table.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand("UPDATE COM_Vencimientos SET fechaBorrado=@fecha WHERE id=@id; DELETE FROM COM_Vencimientos_Bolsa WHERE idVencimiento=@id",
                        new SqlParameter("@fecha", DateTime.Now), new SqlParameter("@id", _lng_id));
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_Vencimientos), mdl_Anterior, null, Enumerados.G_ENUM_TIPOACCION.Borrar, obj_Selsaro_Entities);
                }
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                Control_Errores.Errores_Log("", ex, "COM_Vencimientos_Datos/Borrar");
            }
            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Deletes by the model's id, with the same pagos check.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return Borrar(((COM_Vencimientos)_mdl_obj).id);
        }
        #endregion
    }
}
