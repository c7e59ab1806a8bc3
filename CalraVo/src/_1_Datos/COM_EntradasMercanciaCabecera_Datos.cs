/*
 * Reads goods receipt headers (COM_EntradasMercanciaCabecera) for list screens, with raw SQL run
 * through an Entity Framework context instead of LINQ queries. Each public method creates its own
 * context and passes it, together with the selected company and the companies that share this
 * table with it, to a fill method. It then reads the rows back from an instance field that the
 * fill method set, and closes and disposes the context in finally. ConsultaRellenar_Listado builds
 * the SELECT from the requested relations and the parent filter options, binds the matching
 * SqlParameters, and then calls Agregar_Ejercicios to attach fiscal years to the rows. Exceptions
 * of any other type are wrapped into Control_Errores with the method path as location text, while
 * Control_Errores itself passes through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Metodos

        #region Listados

        #region Normales

        /// <summary>
        /// Builds the primary list with no id restriction (-1, null), scoped to the selected
        /// company plus the companies that share the COM_EntradasMercanciaCabecera file. It returns
        /// null, not an empty list, when nothing matches.
        /// </summary>
        public override List<object> Obtener_Listado(

            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared before the try so that the finally block can still reach the context to
            // close and dispose it.
            BrireRio.Selsaro_Entities m_obj_Selsaro_Entities = null;
            // Starts as null and is only replaced when at least one row was found, which is what
            // makes an empty result come back as null.
            List<object> m_lst_objObjetosDevolver = null;

            try
            {
                #region Buscamos los Registros
                // A fresh context is created for every call, so nothing database-related is shared
                // between calls apart from the instance result field.
                m_obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                // Lazy loading is off because the context is disposed before the caller uses the
                // rows.
                m_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                #region Realizamos la consulta para los datos
                // Passing -1 and null for the two id arguments turns both id conditions in the
                // WHERE into 1 = 1, so only the filter options and the company scope limit the
                // rows.
                ConsultaRellenar_Listado(
                    m_obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name),
                    _lst_CamposConRelacionABuscar,
                    -1,
                    null,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo
                    );
                #endregion
                #region Guardamos los datos en el objeto a devolver
                // The rows come from the field filled by ConsultaRellenar_Listado, not from a
                // return value.
                if (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Count() > 0)
                {
                    // Cast<object>().ToList() builds a new list object, but its elements are the
                    // same row instances that the field holds.
                    m_lst_objObjetosDevolver = this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Cast<object>().ToList();
                }
                #endregion
                #endregion
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                #region Tratamiento de Excepcion de Control con Errores
                // Exceptions that are already Control_Errores, for example from
                // ConsultaRellenar_Listado, are rethrown as they are, so they are not wrapped a
                // second time.
                throw;
                #endregion
            }
            catch (Exception exc)
            {
                #region Tratamiento de excepcion
                // Any other exception is wrapped into Control_Errores, with this method's path
                // given as the location text.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exc, "COM_EntradasMercanciaCabecera_Datos/Obtener_Listado", true);
                #endregion
            }
            finally
            {
                #region Cerramos las conexiones
                // The connection is closed before disposing, in every path including errors.
                m_obj_Selsaro_Entities.Database.Connection.Close();
                // The rows were already materialised by ToList inside the fill method, so
                // disposing the context here does not empty the list that is returned.
                m_obj_Selsaro_Entities.Dispose();
                #endregion
            }
            #region Devolvemos el resultado
            // Null when nothing matched, so callers must test for null rather than for an empty
            // list.
            return m_lst_objObjetosDevolver;
            #endregion
        }
        /// <summary>
        /// Same query as Obtener_Listado but restricted by _lng_id and/or _lst_ids. Despite the
        /// single-record name, it returns a List&lt;object&gt; typed as object, or null when
        /// nothing matches.
        /// </summary>
        public override object Obtener_RegistroListado(

            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
            long _lng_id,
            List<long> _lst_ids)
        {
            // Kept outside the try for the same reason as in Obtener_Listado: the finally block
            // must be able to see it.
            BrireRio.Selsaro_Entities m_obj_Selsaro_Entities = null;
            // Stays null unless at least one row survives every condition of the query.
            object m_obj_objObjetoDevolver = null;

            try
            {
                #region Buscamos los Registros
                // Each call opens its own context, and the filter and id arguments are passed
                // unchanged into ConsultaRellenar_Listado.
                m_obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                m_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                #region Realizamos la consulta para los datos
                // _lng_id > -1 adds id=@id, and a non-empty _lst_ids adds an IN filter. When both
                // are given, both must hold.
                ConsultaRellenar_Listado(
                    m_obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name),
                    _lst_CamposConRelacionABuscar,
                    _lng_id,
                    _lst_ids,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo
                    );
                #endregion
                #region Guardamos los datos en el objeto a devolver
                // Example: with _lng_id = 42 and that receipt soft-deleted, the fechaBorrado
                // condition removes it, the field comes back empty and the method returns null.
                if (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Count() > 0)
                {
                    // Even a single matching receipt is returned inside a one-element list, not as
                    // a bare row object.
                    m_obj_objObjetoDevolver = this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Cast<object>().ToList();
                }
                #endregion
                #endregion
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                #region Tratamiento de Excepcion de Control con Errores
                // Already-wrapped errors keep their original location text.
                throw;
                #endregion
            }
            catch (Exception exc)
            {
                #region Tratamiento de excepcion
                // Unexpected exceptions are wrapped with this method's path so that the error
                // points to the id-restricted listing.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exc, "COM_EntradasMercanciaCabecera_Datos/Obtener_RegistroListado", true);
                #endregion
            }
            finally
            {
                #region Cerramos las conexiones
                // Runs on the success path and on the error path alike, after the rows have been
                // copied out of the field.
                m_obj_Selsaro_Entities.Database.Connection.Close();
                m_obj_Selsaro_Entities.Dispose();
                #endregion
            }
            #region Devolvemos el resultado
            // Either null or a List<object> of listing models; it is never a single row object.
            return m_obj_objObjetoDevolver;
            #endregion
        }
        /// <summary>
        /// Builds one SQL statement from the requested relations and the filter options, runs it
        /// through Database.SqlQuery, stores the rows in
        /// g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo and attaches each row's
        /// fiscal year. Soft-deleted receipts (fechaBorrado set) are never returned.
        /// </summary>
        protected override void ConsultaRellenar_Listado(
        BrireRio.Selsaro_Entities _obj_Selsaro_Entities,
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<long> _lst_idEmpresasRelacionadas,
        List<string> _lst_CamposConRelacionABuscar,
        long _lng_id,
        List<long> _lst_ids,
        List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo
        )
        {
            // This method neither opens nor closes the context: the caller owns it and disposes it
            // after this method returns.
            try
            {
                #region Se declaran variables

                // Only used when _lst_ids is non-empty, where it becomes the IN list.
                string m_msg_idEntrada = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);
                // This text is appended directly after the selected company id inside the
                // idEmpresa condition, so its content has to continue that expression. It is only
                // used when no idEmpresa filter option is given.
                string m_msg_idEmpresa = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaCabecera", "idEmpresa", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.MULTPARAMETROSINTERNO, _lst_idEmpresasRelacionadas);
                // Set only when an idEjercicio option resolves to an existing active fiscal year
                // record.
                bool m_bol_FiltrarPorFecha = false;
                // The season bounds of that fiscal year, later bound as @TemporadaInicio and
                // @TemporadaFin.
                DateTime? m_dte_TemporadaFechaInicio = null;
                DateTime? m_dte_TemporadaFechaFin = null;
                // -1 means no provider value was captured. That same -1 is what
                // Buscar_No_Utilizadas receives when no provider option is present.
                long m_lng_idProveedor = -1;
                // A non-empty name, not the id value, is what switches on the provider condition
                // in the SQL.
                string m_msg_NombreCampoProveedor = "";
                // When above -1, it replaces the selected-plus-shared company scope with this
                // single company. Example: an idEmpresa option of 7 gives the condition
                // idEmpresa=7, and the shared companies are dropped.
                long m_lng_idEmpresaActual = -1;
                string m_msg_NombreCampoEmpresa = "";
                // The receipt to leave out of the results: the SQL uses id <>
                // @idEntradasMercanciasCabecera, which excludes the receipt rather than selecting
                // it.
                long m_lng_idEntradasMercanciasCabecera = -1;
                string m_msg_NombreCampoEntradasMercanciasCabecera = "";
                // Delegation filter; only a value above -1 adds the idDelegacion condition.
                long m_lng_idDelegacion = -1;
                string m_msg_NombreCampoDelegacion = "";
                // An empty or whitespace-only value means no estado condition, because the SQL
                // test uses Trim().Length.
                string m_msg_estado = "";
                // Stays empty unless the not-used filter is requested.
                List<long> m_lst_IdsEntradasNoUtilizadas = new List<long>();
                // Set by the not-used option. It chooses between an IN list of ids and the
                // always-false 1<>1 condition.
                bool m_bol_FiltrarNoUtilizados = false;

                #endregion
                #region Obtenemos los datos
                // A null or empty option list leaves every variable at its default, so only the
                // soft-delete, id and company conditions restrict the query.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // Each option is matched on NOMBRE_CAMPO with case-sensitive string Equals,
                    // and a name that matches no branch is ignored.
                    foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo m_mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        // A later filter entry with the same field name overwrites the values
                        // taken from an earlier one.
                        if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // VALOR is used as the id of an active fiscal year record, and that
                            // record's season dates become the date range.
                            BrireRio.GEN_EjerciciosActivos_Empresa m_mdl_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            // If no record is found, the option is ignored and no date condition
                            // is added.
                            if (m_mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                m_bol_FiltrarPorFecha = true;
                                m_dte_TemporadaFechaInicio = m_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                m_dte_TemporadaFechaFin = m_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                        else if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(General.Variables_Compras.G_STR_FILTRO_LISTADOSELECCION_ENTRADASMERCANCIANOUTILIZADAS_YAUTILIZADOS))
                        {
                            // Only the flag is set here. The ids are fetched after the loop, so
                            // that provider and company filters listed later in the list are
                            // already known.
                            m_bol_FiltrarNoUtilizados = true;
                        }
                        else if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR) || m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idProveedor"))
                        {
                            // Both the provider option constant and the plain field name
                            // idProveedor end up in this branch.
                            m_lng_idProveedor = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            m_msg_NombreCampoProveedor = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEmpresa"))
                        {
                            // An explicit company overrides both the selected company and the
                            // shared companies in the WHERE.
                            m_lng_idEmpresaActual = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            m_msg_NombreCampoEmpresa = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                        {
                            // Stored so that this receipt can be excluded from the result set.
                            m_lng_idEntradasMercanciasCabecera = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            m_msg_NombreCampoEntradasMercanciasCabecera = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_GEN_DELEGACION))
                        {
                            // Stored as given, so an option carrying -1 behaves the same as having
                            // no delegation option at all.
                            m_lng_idDelegacion = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            m_msg_NombreCampoDelegacion = m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("estado"))
                        {
                            // estado is read from VALOR_AUXILIAR, not from VALOR like the id
                            // filters.
                            m_msg_estado = (string)m_mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR_AUXILIAR;
                        }
                    }
                }

                // Stays empty unless the not-used option is present.
                string m_msg_idEntradasNoUtilizadas = "";
                if (m_bol_FiltrarNoUtilizados)
                {
                    // The -1 defaults reach Buscar_No_Utilizadas when no provider or company
                    // filter was given.
                    m_lst_IdsEntradasNoUtilizadas = Buscar_No_Utilizadas(m_lng_idProveedor, m_lng_idEmpresaActual);
                    // If no ids come back, this string is empty and the SQL writes 1<>1. The query
                    // then returns no rows at all instead of ignoring the filter.
                    m_msg_idEntradasNoUtilizadas = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(m_lst_IdsEntradasNoUtilizadas);
                }

                // Every optional relation writes either real columns or placeholder columns with
                // the same names ('' or NULL). This keeps the column set constant, so SqlQuery can
                // always map the rows onto INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.
                string m_msg_ConsultaSql = " SELECT id = COM_EntradasMercanciaCabecera.id,numeroDocumento = COM_EntradasMercanciaCabecera.numeroDocumento,descripcion = COM_EntradasMercanciaCabecera.descripcion,fecha = COM_EntradasMercanciaCabecera.fecha,fechaAlbaran = COM_EntradasMercanciaCabecera.fechaAlbaran,guid = COM_EntradasMercanciaCabecera.guid,estado = COM_EntradasMercanciaCabecera.estado,fechaBorrado = COM_EntradasMercanciaCabecera.fechaBorrado,descuentoProntoPago = COM_EntradasMercanciaCabecera.descuentoProntoPago,descuentoFinalFactura = COM_EntradasMercanciaCabecera.descuentoFinalFactura,referencia = COM_EntradasMercanciaCabecera.referencia,recargo = COM_EntradasMercanciaCabecera.recargo,total=COM_EntradasMercanciaCabecera.total,total_baseImponible=COM_EntradasMercanciaCabecera.total_baseImponible,total_bruto=COM_EntradasMercanciaCabecera.total_bruto,total_descuentoFinalFactura=COM_EntradasMercanciaCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_EntradasMercanciaCabecera.total_descuentoProntoPago,total_impuesto=COM_EntradasMercanciaCabecera.total_impuesto,total_recargo=COM_EntradasMercanciaCabecera.total_recargo,Bolsa = (CASE WHEN COM_EntradasMercanciaCabecera_Bolsa_Filtrado.id > -1 THEN convert(bit,1) ELSE convert(bit,0) END),idEmpresa = COM_EntradasMercanciaCabecera.idEmpresa,idDelegacion = COM_EntradasMercanciaCabecera.idDelegacion,idProveedor = COM_EntradasMercanciaCabecera.idProveedor,idMoneda = COM_EntradasMercanciaCabecera.idMoneda,idImpuestoCabecera = COM_EntradasMercanciaCabecera.idImpuestoCabecera,idEmpleado = COM_EntradasMercanciaCabecera.idEmpleado,idPredefinidoCabecera_EntradaMercancia = COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia,idClaveAnalitica = COM_EntradasMercanciaCabecera.idClaveAnalitica," +
                        (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,") +
                        (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,") +
                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',") +
                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',") +
                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',") +
                        (_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,") +
                        (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,") +
                        (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,") +
                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraEntradaMercancia") ? "PredefinidoCabeceraEntradaMercancia_Codigo = CTA_PredefinidosCabeceras.codigo,PredefinidoCabeceraEntradaMercancia_Descripcion = CTA_PredefinidosCabeceras.descripcion,PredefinidoCabeceraEntradaMercancia_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraEntradaMercancia_Codigo = '',PredefinidoCabeceraEntradaMercancia_Descripcion = '',PredefinidoCabeceraEntradaMercancia_FechaBorrado = NULL ,") +
                        (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ") +
                        " FROM COM_EntradasMercanciaCabecera LEFT JOIN ( SELECT COM_EntradasMercanciaCabecera_Bolsa.id,COM_EntradasMercanciaCabecera_Bolsa.idUsuario,COM_EntradasMercanciaCabecera_Bolsa.idEntradaMercanciaCabecera FROM COM_EntradasMercanciaCabecera_Bolsa WHERE COM_EntradasMercanciaCabecera_Bolsa.idUsuario=" + Selsaro_Aplicacion.General.Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + " ) AS COM_EntradasMercanciaCabecera_Bolsa_Filtrado ON COM_EntradasMercanciaCabecera_Bolsa_Filtrado.idEntradaMercanciaCabecera=COM_EntradasMercanciaCabecera.id" +
                        (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_EntradasMercanciaCabecera.idEmpresa = GEN_Empresas.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_EntradasMercanciaCabecera.idDelegacion = GEN_Delegaciones.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? " LEFT JOIN MAE_Proveedores ON COM_EntradasMercanciaCabecera.idProveedor = MAE_Proveedores.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_EntradasMercanciaCabecera.idMoneda = GEN_Monedas.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_EntradasMercanciaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_EntradasMercanciaCabecera.idEmpleado = MAE_Empleados.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraEntradaMercancia") ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia = CTA_PredefinidosCabeceras.id" : "") +
                        (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_EntradasMercanciaCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "") +
                        " WHERE  ( COM_EntradasMercanciaCabecera.fechaBorrado is null ) AND  ( " +
                            (_lng_id > -1 ? "COM_EntradasMercanciaCabecera.id=@id " : " 1 = 1 ") + " ) AND  ( " +
                            (_lst_ids != null && _lst_ids.Count > 0 ? "COM_EntradasMercanciaCabecera.id in ( " + m_msg_idEntrada + ")" : " 1 = 1 ") + " ) AND " +
                            (m_lng_idEmpresaActual > -1 ? " ( COM_EntradasMercanciaCabecera.idEmpresa=" + m_lng_idEmpresaActual.ToString() + " ) AND " : " ( COM_EntradasMercanciaCabecera.idEmpresa=" + _lng_idEmpresaSeleccionada.ToString() + m_msg_idEmpresa + " ) AND ") +
                            " ( " + (m_msg_NombreCampoProveedor != "" ? "COM_EntradasMercanciaCabecera.idProveedor=@idProveedor " : " 1 = 1 ") + " ) AND " +
                            " ( " + (m_msg_estado.Trim().Length > 0 ? "COM_EntradasMercanciaCabecera.estado=@estado " : " 1 = 1 ") + " ) and " +
                            " ( " + (m_bol_FiltrarNoUtilizados ? (m_msg_idEntradasNoUtilizadas.Trim().Length > 0 ? "COM_EntradasMercanciaCabecera.id in (" + m_msg_idEntradasNoUtilizadas + ")  " : " 1<>1 ") : " 1 = 1 ") + " ) and " +
                            " ( " + (m_msg_NombreCampoEntradasMercanciasCabecera != "" ? "COM_EntradasMercanciaCabecera.id<>@idEntradasMercanciasCabecera " : " 1 = 1 ") + " ) AND " +
                            " ( " + (m_lng_idDelegacion > -1 ? "COM_EntradasMercanciaCabecera.idDelegacion=@idDelegacion " : " 1 = 1 ") + " ) AND " +
                            " ( " + (m_bol_FiltrarPorFecha ? "COM_EntradasMercanciaCabecera.fecha <=@TemporadaFin AND COM_EntradasMercanciaCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) ";
                #region Creamos la lista de parámetros
                // Each parameter is added under exactly the same condition that writes its @name
                // into the SQL above. If one condition changes without the other, the query fails
                // with an undeclared or unused parameter.
                List<System.Data.SqlClient.SqlParameter> m_lst_Parametros = new List<System.Data.SqlClient.SqlParameter>();
                // @id is only declared when _lng_id > -1. Zero counts as a real id, so only
                // negative values mean no id restriction.
                if (_lng_id > -1)
                {
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@id", _lng_id));
                }
                // The provider filter is keyed on whether a field name was captured, not on the
                // value, so a provider filter carrying -1 still filters by idProveedor = -1.
                if (m_msg_NombreCampoProveedor != "")
                {
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@idProveedor", m_lng_idProveedor));
                }
                // Uses the same Trim test as the SQL text, but the untrimmed value is what gets
                // bound to @estado.
                if (m_msg_estado.Trim().Length > 0)
                {
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@estado", m_msg_estado));
                }
                // Keyed on the captured name, like the provider filter, so a receipt option
                // carrying -1 still adds id <> -1.
                if (m_msg_NombreCampoEntradasMercanciasCabecera != "")
                {
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@idEntradasMercanciasCabecera", m_lng_idEntradasMercanciasCabecera));
                }
                // Mirrors the SQL's m_lng_idDelegacion > -1 test, so @idDelegacion exists exactly
                // when it is referenced.
                if (m_lng_idDelegacion > -1)
                {
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@idDelegacion", m_lng_idDelegacion));
                }
                if (m_bol_FiltrarPorFecha)
                {
                    // m_bol_FiltrarPorFecha is only set after an active fiscal year was found, so
                    // both dates come from that record.
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@TemporadaFin", m_dte_TemporadaFechaFin.Value));
                    // The SQL compares with >= and <=, so a receipt dated exactly on the season's
                    // first or last day is kept.
                    m_lst_Parametros.Add(new System.Data.SqlClient.SqlParameter("@TemporadaInicio", m_dte_TemporadaFechaInicio.Value));
                }
                #endregion

                // Database.SqlQuery takes its parameters as an object array. The Bolsa subquery
                // needs no parameter, because the logged-in user's id is written straight into the
                // text. Bolsa is 1 when that user has a bag row for the receipt. With no such row
                // the joined id is NULL, NULL > -1 is not true, and the CASE yields 0.
                object[] m_lst_Parametros2 = m_lst_Parametros.ToArray();
                #endregion

                // The query result is kept in an instance field rather than returned, and the
                // public methods read it back afterwards. Two calls running at once on the same
                // instance would overwrite each other's rows.
                g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<_0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>(m_msg_ConsultaSql, m_lst_Parametros2).ToList();
                #region Metemos los ejercicios de la temporada actual
                // Fiscal years are only looked up when there is at least one row, which saves a
                // database call on empty results.
                if (g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Count > 0)
                {
                    // Called only after the field has been assigned, because Agregar_Ejercicios
                    // walks the field directly instead of receiving the rows as an argument.
                    Agregar_Ejercicios(_lng_idEmpresaSeleccionada);
                }
                #endregion
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                #region Tratamiento de Excepcion de Control con Errores
                // Control_Errores raised by the helper lookups propagates unchanged to the public
                // method, which rethrows it again.
                throw;
                #endregion
            }
            catch (Exception exc)
            {
                #region Tratamiento de excepcion
                // Failures while building or running the SQL, including a null
                // _lst_CamposConRelacionABuscar, end up wrapped here under this method's path.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exc, "COM_EntradasMercanciaCabecera_Datos/ConsultaRellenar_Listado", true);
                #endregion
            }
        }
        /// <summary>
        /// Fills Ejercicios_Empresa on each loaded row with the first active fiscal year of the
        /// selected company whose inclusive date range contains the row's fecha. A row outside
        /// every range gets null.
        /// </summary>
        private void Agregar_Ejercicios(long _lng_idEmpresaSeleccionada)
        {
            // Runs inside ConsultaRellenar_Listado's call, so the caller's context is still open,
            // although this lookup goes through Datos_Generales rather than that context.
            try
            {
                // Years are always taken from the selected company, even for rows that belong to a
                // shared company or to an explicit idEmpresa filter.
                List<BrireRio.GEN_EjerciciosActivos_Empresa> m_lst_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                // If the lookup returns null, no row is touched and Ejercicios_Empresa keeps its
                // default.
                if (m_lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    // Rows are updated in place. Example: with years ranged A..B and C..D, a
                    // receipt whose fecha lies between C and D gets the second year, and one dated
                    // before A gets null.
                    foreach (_0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo)
                    {
                        // The ranges are inclusive: fecha equal to temporadaFechaInicio or
                        // temporadaFechaFin matches. If ranges overlap, list order decides which
                        // year is used.
                        mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Ejercicios_Empresa = m_lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                #region Tratamiento de Excepcion de Control con Errores
                // Errors that are already wrapped pass through untouched.
                throw;
                #endregion
            }
            catch (Exception exc)
            {
                #region Tratamiento de excepcion
                // Wraps lookup or comparison failures under this method's path.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exc, "COM_EntradasMercanciaCabecera_Datos/Agregar_Ejercicios", true);
                #endregion
            }
        }


        #endregion

        #region Secundarios

        /// <summary>
        /// Secondary list: it runs ConsultaRellenar_Listado_Secundario and reads the
        /// LISTADOSECUNDARIO field, not the primary one. Like the primary list, it returns null
        /// when empty.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(

            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Same lifetime pattern as Obtener_Listado: declared before the try so that finally
            // can close it.
            BrireRio.Selsaro_Entities m_obj_Selsaro_Entities = null;
            // Returned as null when the secondary field is null or empty.
            List<object> m_lst_objObjetosDevolver = null;

            try
            {
                #region Buscamos los Registros
                // Its own context for this call, separate from any primary listing call on the
                // same instance.
                m_obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                m_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                #region Realizamos la consulta para los datos
                // Same arguments as the primary listing, with -1 and null ids. Only the fill
                // method called and the field read afterwards differ.
                ConsultaRellenar_Listado_Secundario(
                    m_obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name),
                    _lst_CamposConRelacionABuscar,
                    -1,
                    null,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo
                    );
                #endregion
                #region Guardamos los datos en el objeto a devolver
                // The primary field may still hold rows from an earlier primary listing on this
                // instance, so only the secondary field reflects this call.
                if (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    // A new list object is built, holding the same row instances as the secondary
                    // field.
                    m_lst_objObjetosDevolver = this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
                #endregion
                #endregion
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                #region Tratamiento de Excepcion de Control con Errores
                // Control_Errores from the secondary fill is rethrown without being wrapped again.
                throw;
                #endregion
            }
            catch (Exception exc)
            {
                #region Tratamiento de excepcion
                // Unexpected exceptions are wrapped into Control_Errores before they leave the
                // data layer.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exc, "COM_EntradasMercanciaCabecera_Datos/Obtener_Listado", true);
                #endregion
            }
            finally
            {
                #region Cerramos las conexiones
                // Closed whether or not the secondary query threw.
                m_obj_Selsaro_Entities.Database.Connection.Close();
                // Disposed after the rows were already copied into the result list.
                m_obj_Selsaro_Entities.Dispose();
                #endregion
            }
            #region Devolvemos el resultado
            // Null on no match, the same contract as the primary listing.
            return m_lst_objObjetosDevolver;
            #endregion
        }
        /// <summary>
        /// Secondary counterpart of Obtener_RegistroListado, restricted by _lng_id and _lst_ids. It
        /// returns the list typed as object, or null.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(

            long _lng_idEmpresaSeleccionada,
            long _lng_idEjercicioActual,
            List<string> _lst_CamposConRelacionABuscar,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
            long _lng_id,
            List<long> _lst_ids)
        {
            // Declared before the try so that finally can always reach it.
            BrireRio.Selsaro_Entities m_obj_Selsaro_Entities = null;
            // Stays null unless the secondary field has rows after the query.
            object m_obj_objObjetoDevolver = null;

            try
            {
                #region Buscamos los Registros
                // Own context; _lng_id and _lst_ids pass straight through to
                // ConsultaRellenar_Listado_Secundario.
                m_obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                m_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                #region Realizamos la consulta para los datos
                ConsultaRellenar_Listado_Secundario(
                    m_obj_Selsaro_Entities,
                    _lng_idEmpresaSeleccionada,
                    _lng_idEjercicioActual,
                    Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name),
                    _lst_CamposConRelacionABuscar,
                    _lng_id,
                    _lst_ids,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo
                    );
                #endregion
                #region Guardamos los datos en el objeto a devolver
                // The result is read from the secondary field that
                // ConsultaRellenar_Listado_Secundario fills.
                if (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count() > 0)
                {
                    // Even a single match is returned as a one-element List<object> boxed as
                    // object.
                    m_obj_objObjetoDevolver = this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Cast<object>().ToList();
                }
                #endregion
                #endregion
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                #region Tratamiento de Excepcion de Control con Errores
                // Already-wrapped errors keep their original location text.
                throw;
                #endregion
            }
            catch (Exception exc)
            {
                #region Tratamiento de excepcion
                // Other exceptions are wrapped before they leave the method.
                throw new Selsaro_Aplicacion.General.Control_Errores("", exc, "COM_EntradasMercanciaCabecera_Datos/Obtener_RegistroListado", true);
                #endregion
            }
            finally
            {
                #region Cerramos las conexiones
                // Runs on the success path and on the error path alike.
                m_obj_Selsaro_Entities.Database.Connection.Close();
                m_obj_Selsaro_Entities.Dispose();
                #endregion
            }
            #region Devolvemos el resultado
            // Either null or a List<object> read from the secondary field.
            return m_obj_objObjetoDevolver;
            #endregion
        }
        #endregion

        #endregion

        #endregion
    }
}
