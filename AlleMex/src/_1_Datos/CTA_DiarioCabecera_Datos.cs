/*
 * Reads and writes journal-entry header rows of CTA_DiarioCabecera in SQL Server by running raw
 * SQL on a Selsaro_Entities context; each database call creates its own context and closes and
 * disposes it in a finally block. Single-header and header-list lookups go through private runners
 * that store the result in instance fields, and the public method then returns that field. A
 * single-header lookup can also load its CTA_DiarioLinea rows on a worker thread while the caller
 * polls until it finishes. Listing methods fill one shared query template that joins each header
 * to its live lines, then collapse the per-line rows into one row per header carrying Total_Debe
 * and Total_Haber. Writes cover an insert-or-update with an audit trail, soft deletes through
 * fechaBorrado, single-column updates of the reconciliation status, entry number and internal
 * update stamp, and a physical delete by special predefined file.
 */
using BrireRio;
using Selsaro_Aplicacion.Herencia.Capas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using AlleMex._0_Modelos;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Implements the ABS_Datos contract for CTA_DiarioCabecera. Model lookups pass their result
    /// through instance fields (g_mdl_CTA_DiarioCabecera, g_lst_CTA_DiarioCabecera), so a caller
    /// must take the returned value before the same instance runs another lookup.
    /// </summary>
    class CTA_DiarioCabecera_Datos : ABS_Datos
    {
        //VARIABLES PARA OBTENER LISTADO
        #region ListadoBasico

        //Listado
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        //Registro de listado
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        //Consulta del listado
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }

        #endregion

        //VARIABLES PARA OBTENER LISTADO SECUNDARIO
        #region ListadoSecundario

        //Listado
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        //Registro de listado secundario
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        //Consulta del listado
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }

        #endregion

        //VARIABLES PARA EL DATAGRID DE F3
        #region Datagrid resultado F3
        //Datagrid F3 por MVC
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        //Datagrid F3 Por Id
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        //Carga la consulta
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        { }
        #endregion

        //Modelo obtenido por id
        private object g_dnm_Modelo_Obtener = null;

        //Obtener por id
        public override dynamic Obtener(long _lng_id)
        {
            // Returns the header with this id as a CTA_DiarioCabecera with no lines, or null when
            // no row matches. fechaBorrado is not filtered, so a soft-deleted header is returned
            // too. The result is stored in g_dnm_Modelo_Obtener inside the try block and returned
            // only after the finally block has disposed the context.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                //SQL de la consulta
                String _str_SQL1 = " SELECT CTA_DiarioCabecera.id , CTA_DiarioCabecera.numeroAsiento , CTA_DiarioCabecera.fecha , CTA_DiarioCabecera.idPredefinidoFichero_Especial , CTA_DiarioCabecera.idEmpresa , CTA_DiarioCabecera.idVolcadoCabecera , CTA_DiarioCabecera.fechaBorrado , CTA_DiarioCabecera.fechaActualizacionInterna , CTA_DiarioCabecera.punteado FROM CTA_DiarioCabecera WHERE id=@id ";
                //Parámetros de la consulta
                Object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                //Mediante la consulta obtiene el registro
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<CTA_DiarioCabecera>(_str_SQL1, _arr_Parametros).FirstOrDefault();

            }
            catch (Control_Errores err)
            {
                // A Control_Errores raised deeper down already carries its context, so it is
                // rethrown unchanged rather than wrapped a second time. The same pattern appears
                // in every method of this class that has two catch blocks.
                throw;
            }
            catch (Exception err)
            {
                // Any other exception is wrapped in Control_Errores. The tag names the class and
                // method, so the caller can tell which query failed.
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener", true);
            }
            finally
            {
                // Runs on success and on failure. The connection is closed explicitly and the
                // context is then disposed, so no connection stays open between calls.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return g_dnm_Modelo_Obtener;
        }

        //Obtener por campo
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            // Finds the first live header of the company, inside the season dates of the given
            // exercise, whose column _str_CampoBusqueda equals _str_Filtro. The exercise row
            // supplies the date bounds, so the search is limited to one exercise even though the
            // filter names only a column and a value.
            try
            {
                //Asiento de la empresa en el ejercicio cuyo campo de búsqueda (el del ABS_TextBox_Busqueda) es igual al texto
                GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(_lng_idEjercicioActual);
                // The column name is joined into the SQL text as is, while the searched value
                // travels as @filtro. _str_CampoBusqueda must therefore be the exact name of a
                // CTA_DiarioCabecera column. Both date bounds are inclusive.
                string _str_Where = " WHERE CTA_DiarioCabecera.fechaBorrado is null AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta AND CTA_DiarioCabecera." + _str_CampoBusqueda + "=@filtro";
                // temporadaFechaInicio and temporadaFechaFin come from the
                // GEN_EjerciciosActivos_Empresa row loaded for _lng_idEjercicioActual. If that
                // lookup returns null, reading them throws, and the next catch wraps the error.
                object[] _arr_Parametros = new object[] { new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada), new SqlParameter("@fechaDesde", _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio), new SqlParameter("@fechaHasta", _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin), new SqlParameter("@filtro", _str_Filtro) };
                // Lines are not loaded (false). The matching header, or null, is left in
                // g_mdl_CTA_DiarioCabecera by Ejecutar_Consulta_Modelo.
                Ejecutar_Consulta_Modelo(Obtener_Consulta_Modelo() + _str_Where, _arr_Parametros, false);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Registro_PorCampo", true);
            }
            // When several headers match, this holds only the first row returned by the query.
            return g_mdl_CTA_DiarioCabecera;
        }




        //Trae los ids de las cabeceras que cumplen las condiciones
        public List<long> Obtener_Ids_Por_Filtros(string _str_Where, List<SqlParameter> _lst_Parametros)
        {
            //Variables necesarias
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Stays null only if the query throws. A query that matches nothing yields an empty
            // list.
            List<long> _lst_Ids = null;
            // Returns the distinct ids of headers that satisfy a caller-built condition. The query
            // joins each header to AUX_1, its per-header sums of debe ('D') and haber ('H') line
            // amounts plus the predefined file description, and to its live lines and their
            // CTA_Mayor account. _str_Where can therefore test AUX_1.TotalDebe, AUX_1.TotalHaber,
            // AUX_1.Volcado_Fichero, CTA_DiarioLinea or CTA_Mayor columns. The SQL itself
            // references @fechaDesde and @fechaHasta, so _lst_Parametros must contain both, plus
            // every parameter that _str_Where uses.
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //SQL de la consulta
                String _str_SQL1 = " SELECT distinct CTA_DiarioCabecera.id FROM CTA_DiarioCabecera INNER JOIN " +
                                   "  ( " +
                                   "  SELECT CTA_DiarioCabecera.id as idDiarioCabecera,CTA_PredefinidosFicheros.descripcion as Volcado_Fichero, sum(case when CTA_DiarioLinea.debeHaber='D' then CTA_DiarioLinea.importe else convert(decimal(14,2),0) end ) as TotalDebe, " +
                                   "  sum(case when CTA_DiarioLinea.debeHaber='H' then CTA_DiarioLinea.importe else convert(decimal(14,2),0) end ) as TotalHaber " +
                                   "  FROM CTA_DiarioCabecera INNER JOIN CTA_DiarioLinea ON CTA_DiarioCabecera.id =  CTA_DiarioLinea.idDiarioCabecera AND CTA_DiarioLinea.fechaBorrado is null " +
                                   "  LEFT JOIN CTA_VolcadoCabecera ON CTA_DiarioCabecera.idVolcadoCabecera=CTA_VolcadoCabecera.id AND CTA_VolcadoCabecera.fechaBorrado is null " +
                                   "  LEFT JOIN CTA_PredefinidosFicheros ON CTA_VolcadoCabecera.idPredefinidoFichero=CTA_PredefinidosFicheros.id " +
                                   "  WHERE CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta " +
                                   "  GROUP BY CTA_DiarioCabecera.id,CTA_PredefinidosFicheros.descripcion " +
                                   "  ) AS AUX_1 ON AUX_1.idDiarioCabecera=CTA_DiarioCabecera.id  " +
                                   "  INNER JOIN CTA_DiarioLinea ON CTA_DiarioCabecera.id =  CTA_DiarioLinea.idDiarioCabecera AND CTA_DiarioLinea.fechaBorrado is null " +
                                   "  INNER JOIN CTA_Mayor ON CTA_DiarioLinea.idMayor =  CTA_Mayor.id  " +
                                   " WHERE  ( CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta ) AND " +
                                   " ( " + _str_Where +" ) ";
                //Parámetros de la consulta
                 Object[] _arr_Parametros = _lst_Parametros.ToArray();
                //Mediante la consulta obtiene los ids
                _lst_Ids = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL1, _arr_Parametros).ToList();
            }
            catch (Control_Errores err)
            {
                // Both inner joins to CTA_DiarioLinea need a live line, so a header with no live
                // lines never appears in the result. DISTINCT removes the repeats that arise when
                // a header has several lines.
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Ids_Por_Filtros", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // The condition is put inside "( ... )", so it must be a non-empty boolean expression.
            // The SQL does not filter idEmpresa or the header's fechaBorrado; to restrict by them,
            // _str_Where has to include those tests.
            return _lst_Ids;
        }

        /// <summary>
        /// Tells whether a live header of this company, within the inclusive date range, was
        /// created for the given special predefined file. Only the first matching id is read.
        /// </summary>
        public bool Existe_DiarioCabecera_Por_PredefinidoFicheroEspecial_Fechas(long _lng_idPredefinidoFichero, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            //Variables necesarias
            Selsaro_Entities _obj_Selsaro_Entities = null;
            bool _bol_Existe = false;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //SQL de la consulta
                String _str_SQL1 = " SELECT CTA_DiarioCabecera.id FROM CTA_DiarioCabecera WHERE CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta AND CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND CTA_DiarioCabecera.fechaBorrado is null ";
                //Parámetros de la consulta
                 Object[] _arr_Parametros = new object[] { new SqlParameter("@idPredefinidoFichero_Especial", _lng_idPredefinidoFichero), new SqlParameter("@fechaDesde", _dtt_FechaDesde), new SqlParameter("@fechaHasta", _dtt_FechaHasta), new SqlParameter("@idEmpresa", _lng_idEmpresa) };
                //Mediante la consulta obtiene el id
                long? _lngdcId = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_SQL1, _arr_Parametros).FirstOrDefault();
                // SqlQuery<long> yields 0 when no row exists, so only a positive id counts as
                // found. The null check never fires, because the value comes from a non-nullable
                // long.
                if(_lngdcId!=null && _lngdcId.Value>0)
                {
                    _bol_Existe = true;
                }
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Existe_DiarioCabecera_Por_PredefinidoFicheroEspecial_Fechas", true); 
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _bol_Existe;

        }

        //Registros de CTA_DiarioCabecera para el listado
        public List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Obtener_Registros_Para_Listado(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            //Variables necesarias
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Returns one row per live header of the company within the inclusive date range, with
            // Total_Debe and Total_Haber summed from its live lines and the predefined file of its
            // dump (volcado) header, if it has one.
            List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //SQL de la consulta
                String _str_SQL1 = Obtener_Consulta_Para_Listado();
                //Adaptamos la consulta al listado completo
                String _str_CamposFiltro = "CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND CTA_DiarioCabecera.fechaBorrado  is null ";
                // Fills the template's placeholder with the filter. The text is substituted, not
                // passed as a parameter, and the three values stay in @ parameters.
                _str_SQL1 = _str_SQL1.Replace("XXXXXXXXXX", _str_CamposFiltro);
                //Parámetros de la consulta
                 Object[] _arr_Parametros = new object[] { new SqlParameter("@fechaDesde", _dtt_FechaDesde), new SqlParameter("@fechaHasta", _dtt_FechaHasta) , new SqlParameter("@idEmpresa", _lng_idEmpresa)};
                //Mediante la consulta obtiene el el listado
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(_str_SQL1, _arr_Parametros).ToList();
                //Agrupamos los datos
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = Agrupar_Para_Listado(_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Registros_Para_Listado", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
        }

        //Registros de CTA_DiarioCabecera para el listado por ultima fecha de actualización
        public List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, DateTime? _dtt_Ultima_FechaActualizacion, long _lng_idEmpresa)
        {

            //Variables necesarias
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Returns headers of the company in the date range whose internal update stamp is set,
            // optionally only those stamped at or after a given moment, grouped with their totals.
            // Unlike Obtener_Registros_Para_Listado, this filter does not exclude rows with
            // fechaBorrado set, so soft-deleted headers come back with their deletion date.
            List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //SQL de la consulta
                String _str_SQL1 = Obtener_Consulta_Para_Listado();
                // The parameters are collected in a list because the optional stamp filter adds a
                // fourth one only when it is used.
                List<SqlParameter> _lst_Parametros = new List<SqlParameter>();
                _lst_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _lst_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                _lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));                

                //Adaptamos la consulta al listado completo y con fecha de ultima actualización
                String _str_CamposFiltro = "CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND  (not CTA_DiarioCabecera.fechaActualizacionInterna  is null) ";
                // With a null stamp, every header in the range that has ever been stamped is
                // returned.
                if (_dtt_Ultima_FechaActualizacion != null)
                {
                    // Style 20 turns the column into the fixed-width text yyyy-mm-dd hh:mi:ss.
                    // Because both sides have the same fixed width, comparing the strings gives
                    // the same order as comparing the times. Fractional seconds are dropped, so a
                    // row stamped during the same second as the given moment still passes the >=
                    // test.
                    _str_CamposFiltro +=" AND convert(varchar, CTA_DiarioCabecera.fechaActualizacionInterna,20)>=@FechaUltimaFechaActualizacion ";
                    // The .NET format string produces the same fixed-width layout as style 20, so
                    // both sides of the comparison match character by character.
                    _lst_Parametros.Add(new SqlParameter("@FechaUltimaFechaActualizacion", _dtt_Ultima_FechaActualizacion.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                _str_SQL1 = _str_SQL1.Replace("XXXXXXXXXX", _str_CamposFiltro);
                //Parámetros de la consulta
                 Object[] _arr_Parametros = _lst_Parametros.ToArray();
                //Mediante la consulta obtiene el el listado
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(_str_SQL1, _arr_Parametros).ToList();
                //Agrupamos los datos
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = Agrupar_Para_Listado(_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
        }

        //Registros de CTA_DiarioCabecera para el listado por último id
        public List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimoId(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long? _lng_ultimoId, long _lng_idEmpresa)
        {

            //Variables necesarias
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Returns headers of the company in the date range that have an internal update stamp,
            // optionally bounded below by id, grouped with their totals. As in the stamp-based
            // variant, soft-deleted headers are not excluded.
            List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //SQL de la consulta
                String _str_SQL1 = Obtener_Consulta_Para_Listado();
                List<SqlParameter> _lst_Parametros = new List<SqlParameter>();
                _lst_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _lst_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                _lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                //Adaptamos la consulta al listado completo y con ultimo id si lo hay
                String _str_CamposFiltro = "CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND  (not CTA_DiarioCabecera.fechaActualizacionInterna  is null) ";
                // With a null id, no id bound is added and only the date, company and stamp tests
                // apply.
                if (_lng_ultimoId != null)
                {
                    _str_CamposFiltro += " AND CTA_DiarioCabecera.id > = @ultimoId ";
                    // The nullable long is passed as the parameter value, and this branch runs
                    // only when it has a value.
                    _lst_Parametros.Add(new SqlParameter("@ultimoId", _lng_ultimoId));                    
                }
                _str_SQL1 = _str_SQL1.Replace("XXXXXXXXXX", _str_CamposFiltro);
                //Parámetros de la consulta
                 Object[] _arr_Parametros = _lst_Parametros.ToArray();
                //Mediante la consulta obtiene el el listado
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(_str_SQL1, _arr_Parametros).ToList();
                //Agrupamos los datos
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = Agrupar_Para_Listado(_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo);
            }
            catch (Exception err)
            {
                // This method has a single catch block, so a Control_Errores raised inside is
                // wrapped again like any other exception.
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
        }

        //Registro de CTA_DiarioCabecera para el visor
        public INTERNO_CTA_DiarioCabecera_Listado_Modelo Obtener_Registro_Para_Listado(long _lng_id)
        {
            //Variables necesarias
            Selsaro_Entities _obj_Selsaro_Entities = null;
            // Returns one listing row for the header with this id, or null when none exists. No
            // company, date or fechaBorrado filter applies.
            INTERNO_CTA_DiarioCabecera_Listado_Modelo _INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //SQL de la consulta
                String _str_SQL1 = Obtener_Consulta_Para_Listado();
                //Adaptamos la consulta al listado completo
                String _str_CamposFiltro = "CTA_DiarioCabecera.id=@id ";
                // The template joins lines, so a header with several live lines yields several
                // rows. FirstOrDefault keeps the first row returned, and the totals are derived
                // from that single line only.
                _str_SQL1 = _str_SQL1.Replace("XXXXXXXXXX", _str_CamposFiltro);
                //Parámetros de la consulta
                 Object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                //Mediante la consulta obtiene el el listado
                _INTERNO_CTA_DiarioCabecera_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(_str_SQL1, _arr_Parametros).FirstOrDefault();
                //Cargamos los campos de debe haber y importe
                if (_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                {
                    // Example: a first row with DebeHaber "D" and Importe 100 gives Total_Debe 100
                    // and Total_Haber 0. A null Importe, or a header without lines (so DebeHaber
                    // is null), gives 0 on both sides.
                    _INTERNO_CTA_DiarioCabecera_Listado_Modelo.Total_Debe = _INTERNO_CTA_DiarioCabecera_Listado_Modelo.DebeHaber == "D" ? (_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Importe != null ? _INTERNO_CTA_DiarioCabecera_Listado_Modelo.Importe.Value : 0) : 0;
                    _INTERNO_CTA_DiarioCabecera_Listado_Modelo.Total_Haber = _INTERNO_CTA_DiarioCabecera_Listado_Modelo.DebeHaber == "H" ? (_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Importe != null ? _INTERNO_CTA_DiarioCabecera_Listado_Modelo.Importe.Value : 0) : 0;
                }
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Registro_Para_Listado", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _INTERNO_CTA_DiarioCabecera_Listado_Modelo;
        }

        //Consulta de listados
        String Obtener_Consulta_Para_Listado()
        {
            // One result row per live line of each header. A header without live lines still
            // yields one row, with DebeHaber and Importe null, because of the LEFT JOIN. The dump
            // header and its predefined file are also LEFT JOINed, so the Volcado_ columns are
            // null when idVolcadoCabecera is empty or points to a deleted dump. Every caller must
            // Replace XXXXXXXXXX with its WHERE condition before running the text.
            String _str_SQL = " SELECT id = CTA_DiarioCabecera.id , numeroAsiento = CTA_DiarioCabecera.numeroAsiento , fecha = CTA_DiarioCabecera.fecha, idPredefinidoFichero_Especial = CTA_DiarioCabecera.idPredefinidoFichero_Especial , idVolcadoCabecera = CTA_DiarioCabecera.idVolcadoCabecera , fechaActualizacionInterna = CTA_DiarioCabecera.fechaActualizacionInterna, fechaBorrado = CTA_DiarioCabecera.fechaBorrado, punteado=  CTA_DiarioCabecera.punteado, DebeHaber =  CTA_DiarioLinea.debeHaber, Importe =  CTA_DiarioLinea.importe , Volcado_TipoFichero = CTA_PredefinidosFicheros.descripcion , Volcado_idPredefinidoFichero = CTA_PredefinidosFicheros.id FROM CTA_DiarioCabecera LEFT JOIN CTA_DiarioLinea ON CTA_DiarioCabecera.id=CTA_DiarioLinea.idDiarioCabecera AND CTA_DiarioLinea.fechaBorrado is null  LEFT JOIN CTA_VolcadoCabecera ON CTA_DiarioCabecera.idVolcadoCabecera=CTA_VolcadoCabecera.id AND CTA_VolcadoCabecera.fechaBorrado is null  LEFT JOIN CTA_PredefinidosFicheros ON CTA_VolcadoCabecera.idPredefinidoFichero=CTA_PredefinidosFicheros.id WHERE XXXXXXXXXX ";
            return _str_SQL;
        }

        //Agrupa los resultados de la consulta
        List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Agrupar_Para_Listado(List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo)
        {
            // Collapses the per-line rows into one row per header by grouping on all header and
            // dump columns and summing amounts by side. Example: rows for one header with D 100, H
            // 60 and H 40 give one row with Total_Debe 100 and Total_Haber 100. The
            // header-without-lines row counts as 0 on both sides.
            List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_Resultado = null;
            // A null or empty input returns null, not an empty list, so listing callers can
            // receive null when nothing matches.
            if (_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
            {
                //Agrupa y obtiene el resultado final
                _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_Resultado = _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo
                         .GroupBy(m => new { m.id, m.numeroAsiento, m.fecha, m.idPredefinidoFichero_Especial, m.idVolcadoCabecera, m.fechaActualizacionInterna, m.fechaBorrado, m.punteado, m.Volcado_TipoFichero, m.Volcado_idPredefinidoFichero })
                         .Select(m => new INTERNO_CTA_DiarioCabecera_Listado_Modelo
                         { 
                           id = m.Key.id, 
                           numeroAsiento = m.Key.numeroAsiento, 
                           fecha = m.Key.fecha, 
                           idPredefinidoFichero_Especial = m.Key.idPredefinidoFichero_Especial, 
                           idVolcadoCabecera = m.Key.idVolcadoCabecera, 
                           fechaActualizacionInterna = m.Key.fechaActualizacionInterna, 
                           fechaBorrado = m.Key.fechaBorrado, 
                           punteado = m.Key.punteado, 
                           Total_Debe= m.Sum(d => d.DebeHaber=="D" ? (d.Importe != null ? d.Importe.Value : 0) : 0),
                           Total_Haber = m.Sum(d => d.DebeHaber == "H" ? (d.Importe != null ? d.Importe.Value : 0) : 0), 
                           Volcado_TipoFichero = m.Key.Volcado_TipoFichero, 
                           Volcado_idPredefinidoFichero = m.Key.Volcado_idPredefinidoFichero
                         }).ToList();
                
            }
            return _lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_Resultado;
        }




        //MODELOS PARA OBTENER LOS DATOS
        #region Modelos

        //Variables
        CTA_DiarioCabecera g_mdl_CTA_DiarioCabecera = null;
        /// <summary>
        /// Holds a Control_Errores caught on the line-loading thread, so that
        /// Ejecutar_Consulta_Modelo can rethrow it on the calling thread once the wait ends.
        /// </summary>
        private Control_Errores g_err_Hilo_Modelo = null;
        /// <summary>
        /// One completion flag per worker thread, polled by Ejecutar_Consulta_Modelo. The static
        /// count is set before instance fields are initialised, so the array has 1 element. The
        /// worker and the no-lines branch both write index 0 directly.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
        /// <summary>
        /// Number of worker threads a model lookup waits for; it sizes the flag array above.
        /// </summary>
        static int g_int_TotalHilos_Modelo = 1;

        //Registros de CTA_DiarioCabecera para asentar asiento
        public List<INTERNO_AsentarDiarioCabecera_Modelo> Obtener_Registros_Para_AsentarAsiento(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            // Collects the live headers of the company in the inclusive date range with an Orden
            // rank for posting: ordinary entries 1, APERTURA 0, REGULARIZACION 2, CIERRE 3. It
            // runs four queries on one context, merges them, and sorts by date and then by rank.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<INTERNO_AsentarDiarioCabecera_Modelo> _lst_INTERNO_AsentarDiarioCabecera_Modelo = new List<INTERNO_AsentarDiarioCabecera_Modelo>();
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.AutoDetectChangesEnabled = false;
                List<SqlParameter> _lst_Parametros = new List<SqlParameter>();
                List<long> _lst_IdsPredefFicheroEspecial = new List<long>();
                // These three special file ids are the ones removed from the ordinary-entry query
                // and each fetched by its own query with its own rank.
                _lst_IdsPredefFicheroEspecial.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id);
                _lst_IdsPredefFicheroEspecial.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id);
                _lst_IdsPredefFicheroEspecial.Add(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id);
                // Builds the text placed inside IN (...) from the three ids. It is joined into the
                // SQL rather than passed as parameters.
                String _str_Predefinidos = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_IdsPredefFicheroEspecial);
                // The explicit IS NULL test is needed because NOT ... IN on a NULL
                // idPredefinidoFichero_Especial evaluates to unknown. Without it, headers with no
                // special file would drop out of the ordinary set.
                String _str_SQL1 = " SELECT id = CTA_DiarioCabecera.id , NumeroAsiento = CTA_DiarioCabecera.numeroAsiento , Fecha = CTA_DiarioCabecera.fecha , Orden = " + 1 +
                                   " FROM CTA_DiarioCabecera WHERE " +
                                   " ( CTA_DiarioCabecera.idPredefinidoFichero_Especial is null or ( not CTA_DiarioCabecera.idPredefinidoFichero_Especial in ("+ _str_Predefinidos +") ) ) and " +
                                   " CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.idEmpresa=@idEmpresa AND CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta ";
                _lst_Parametros.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                _lst_Parametros.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _lst_Parametros.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                object[] _arr_Parametros = _lst_Parametros.ToArray();
                List<INTERNO_AsentarDiarioCabecera_Modelo> _lst_INTERNO_AsentarDiarioCabecera_Modelo_1 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_AsentarDiarioCabecera_Modelo>(_str_SQL1, _arr_Parametros).ToList();



                List<SqlParameter> _lst_Parametros_1 = new List<SqlParameter>();
                // The opening query filters by the special file id, idEmpresa and the date range,
                // like the ordinary-entry query above.
                String _str_SQL1_1 = " SELECT id = CTA_DiarioCabecera.id , NumeroAsiento = CTA_DiarioCabecera.numeroAsiento , Fecha = CTA_DiarioCabecera.fecha , Orden = " + 0 +
                   " FROM CTA_DiarioCabecera WHERE " +
                   " CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial and CTA_DiarioCabecera.idEmpresa=@idEmpresa and " +
                   " CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta ";
                // Headers of the APERTURA special file get rank 0, so they sort before ordinary
                // entries of the same date.
                _lst_Parametros_1.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id));
                _lst_Parametros_1.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                _lst_Parametros_1.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _lst_Parametros_1.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                object[] _arr_Parametros_1 = _lst_Parametros_1.ToArray();
                List<INTERNO_AsentarDiarioCabecera_Modelo> _lst_INTERNO_AsentarDiarioCabecera_Modelo_2 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_AsentarDiarioCabecera_Modelo>(_str_SQL1_1, _arr_Parametros_1).ToList();



                List<SqlParameter> _lst_Parametros_2 = new List<SqlParameter>();
                String _str_SQL1_2 = " SELECT id = CTA_DiarioCabecera.id , NumeroAsiento = CTA_DiarioCabecera.numeroAsiento , Fecha = CTA_DiarioCabecera.fecha , Orden = " + 2 +
                   " FROM CTA_DiarioCabecera WHERE " +
                   " CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial and CTA_DiarioCabecera.idEmpresa=@idEmpresa and " +
                   " CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta ";
                // Headers of the REGULARIZACION special file get rank 2, after ordinary entries of
                // the same date.
                _lst_Parametros_2.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id));
                _lst_Parametros_2.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                _lst_Parametros_2.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _lst_Parametros_2.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                object[] _arr_Parametros_2 = _lst_Parametros_2.ToArray();
                List<INTERNO_AsentarDiarioCabecera_Modelo> _lst_INTERNO_AsentarDiarioCabecera_Modelo_3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_AsentarDiarioCabecera_Modelo>(_str_SQL1_2, _arr_Parametros_2).ToList();



                List<SqlParameter> _lst_Parametros_3 = new List<SqlParameter>();
                String _str_SQL1_3 = " SELECT id = CTA_DiarioCabecera.id , NumeroAsiento = CTA_DiarioCabecera.numeroAsiento , Fecha = CTA_DiarioCabecera.fecha , Orden = " + 3 +
                   " FROM CTA_DiarioCabecera WHERE " +
                   " CTA_DiarioCabecera.idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial and CTA_DiarioCabecera.idEmpresa=@idEmpresa and " +
                   " CTA_DiarioCabecera.fechaBorrado is null and CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta ";
                // Headers of the CIERRE special file get rank 3, last within their date.
                _lst_Parametros_3.Add(new SqlParameter("@idPredefinidoFichero_Especial", Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id));
                _lst_Parametros_3.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                _lst_Parametros_3.Add(new SqlParameter("@fechaDesde", _dtt_FechaDesde));
                _lst_Parametros_3.Add(new SqlParameter("@fechaHasta", _dtt_FechaHasta));
                object[] _arr_Parametros_3 = _lst_Parametros_3.ToArray();
                List<INTERNO_AsentarDiarioCabecera_Modelo> _lst_INTERNO_AsentarDiarioCabecera_Modelo_4 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_AsentarDiarioCabecera_Modelo>(_str_SQL1_3, _arr_Parametros_3).ToList();


                // Each partial result is appended only when it has rows; the combined list starts
                // empty.
                if (_lst_INTERNO_AsentarDiarioCabecera_Modelo_1 != null && _lst_INTERNO_AsentarDiarioCabecera_Modelo_1.Count > 0)
                {
                    _lst_INTERNO_AsentarDiarioCabecera_Modelo.AddRange(_lst_INTERNO_AsentarDiarioCabecera_Modelo_1);
                }

                if (_lst_INTERNO_AsentarDiarioCabecera_Modelo_2 != null && _lst_INTERNO_AsentarDiarioCabecera_Modelo_2.Count > 0)
                {
                    _lst_INTERNO_AsentarDiarioCabecera_Modelo.AddRange(_lst_INTERNO_AsentarDiarioCabecera_Modelo_2);
                }

                if (_lst_INTERNO_AsentarDiarioCabecera_Modelo_3 != null && _lst_INTERNO_AsentarDiarioCabecera_Modelo_3.Count > 0)
                {
                    _lst_INTERNO_AsentarDiarioCabecera_Modelo.AddRange(_lst_INTERNO_AsentarDiarioCabecera_Modelo_3);
                }

                if (_lst_INTERNO_AsentarDiarioCabecera_Modelo_4 != null && _lst_INTERNO_AsentarDiarioCabecera_Modelo_4.Count > 0)
                {
                    _lst_INTERNO_AsentarDiarioCabecera_Modelo.AddRange(_lst_INTERNO_AsentarDiarioCabecera_Modelo_4);
                }

                if (_lst_INTERNO_AsentarDiarioCabecera_Modelo != null && _lst_INTERNO_AsentarDiarioCabecera_Modelo.Count > 0)
                {
                    // Example: on one date, a CIERRE header (3), an ordinary header (1) and an
                    // APERTURA header (0) come out in the order 0, 1, 3. LINQ OrderBy is stable,
                    // so headers with the same date and rank keep the order in which their query
                    // returned them.
                    _lst_INTERNO_AsentarDiarioCabecera_Modelo = _lst_INTERNO_AsentarDiarioCabecera_Modelo.OrderBy(m => m.Fecha).ThenBy(m => m.Orden).ToList();
                }
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Registros_Para_AsentarAsiento", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            // An empty list, never null, when no header qualifies.
            return _lst_INTERNO_AsentarDiarioCabecera_Modelo;
        }

        //Registro de CTA_DiarioCabecera por id
        public CTA_DiarioCabecera Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Lineas)
        {
            // Loads the header with this id, and its lines when _bol_Cargar_Lineas is true,
            // through Ejecutar_Consulta_Modelo. fechaBorrado is not filtered, so Grabar and Borrar
            // also find soft-deleted headers through this method.
            try
            {
                string _str_Where = " WHERE CTA_DiarioCabecera.id=@id";
                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                Ejecutar_Consulta_Modelo(Obtener_Consulta_Modelo() + _str_Where, _arr_Parametros, _bol_Cargar_Lineas);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Modelo_Por_Id", true);
            }
            // The value Ejecutar_Consulta_Modelo left in the field: the header, or null when no
            // row matched.
            return g_mdl_CTA_DiarioCabecera;
        }

        //Registro de CTA_DiarioCabecera por IdVolcadoCabecera
        public CTA_DiarioCabecera Obtener_Modelo_Por_IdVolcadoCabecera(long _lng_idVolcadoCabecera)
        {
            // Returns the first header created by the given dump header, deleted ones included,
            // without lines, or null.
            try
            {
                string _str_Where = " WHERE CTA_DiarioCabecera.idVolcadoCabecera=@idVolcadoCabecera";
                object[] _arr_Parametros = new object[] { new SqlParameter("@idVolcadoCabecera", _lng_idVolcadoCabecera) };
                Ejecutar_Consulta_Modelo(Obtener_Consulta_Modelo() + _str_Where, _arr_Parametros, false);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Modelo_Por_IdVolcadoCabecera", true);
            }
            return g_mdl_CTA_DiarioCabecera;
        }

        //Registro de CTA_DiarioCabecera por NumeroAsiento y Fechas
        public CTA_DiarioCabecera Obtener_Modelo_Por_NumeroAsiento_Fechas(long _lng_numeroAsiento, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            // Returns the live header of the company with this entry number within the inclusive
            // date range, without lines. If several match, the first returned row wins.
            try
            {
                string _str_Where = " WHERE CTA_DiarioCabecera.fechaBorrado is null AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta AND CTA_DiarioCabecera.numeroAsiento=@numeroAsiento";
                object[] _arr_Parametros = new object[] { new SqlParameter("@idEmpresa", _lng_idEmpresa), new SqlParameter("@fechaDesde", _dtt_FechaDesde), new SqlParameter("@fechaHasta", _dtt_FechaHasta), new SqlParameter("@numeroAsiento", _lng_numeroAsiento) };
                Ejecutar_Consulta_Modelo(Obtener_Consulta_Modelo() + _str_Where, _arr_Parametros, false);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_Modelo_Por_NumeroAsiento_Fechas", true);
            }
            return g_mdl_CTA_DiarioCabecera;
        }

        //Ejecuta la consulta
        private void Ejecutar_Consulta_Modelo(String _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Lineas)
        {
            // Runs a header SELECT, keeps its first row in g_mdl_CTA_DiarioCabecera, and, when
            // asked, fills its CTA_DiarioLinea collection on a worker thread before returning. The
            // calling thread waits for the worker, so the method returns only when the lines are
            // loaded or an error has been recorded.
            Selsaro_Entities _obj_Selsaro_Entities = null; 
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                g_mdl_CTA_DiarioCabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_DiarioCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
                // With no matching row, the thread setup and the wait are skipped and the field is
                // left null.
                if (g_mdl_CTA_DiarioCabecera != null)
                {
                    // Flags and error from any earlier call are cleared first; otherwise a flag
                    // still true from before would end the wait at once.
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo[i] = false;
                    }
                    g_err_Hilo_Modelo = null;
                    //#### HILO AUXILIAR
                    if (_bol_Cargar_Lineas) {
                        // Obtener_DiarioLineas_Modelo_Listado reads the header from the field, so
                        // the field must be set before the thread starts.
                        ThreadStart _TS_VENTANA_AUXILIAR = new ThreadStart(Obtener_DiarioLineas_Modelo_Listado);
                        Thread _TH_VENTANA_AUXILIAR = new Thread(_TS_VENTANA_AUXILIAR);
                        _TH_VENTANA_AUXILIAR.Start();
                    }
                    else{
                        // Without a worker, the single flag is set here so the wait loop below
                        // finishes on its first pass.
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }

                    //#### ESPERA DE LOS HILOS
                    bool _bol_TodosTerminados = false;
                    // Each pass checks all flags and sleeps 10 ms. With one worker, the loop ends
                    // on the first pass after that worker's finally block has set its flag.
                    while (_bol_TodosTerminados == false)
                    {
                        _bol_TodosTerminados = true;
                        foreach (bool _bol_Seleccionado_Cargar_Datos in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (_bol_Seleccionado_Cargar_Datos == false)
                            {
                                _bol_TodosTerminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                    // An error the worker recorded is raised here, on the caller's thread, and the
                    // catch below rethrows it unchanged.
                    if (g_err_Hilo_Modelo != null)
                    {
                        throw g_err_Hilo_Modelo;
                    }
                }
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        //Obtener lineas del registro en paralelo
        private void Obtener_DiarioLineas_Modelo_Listado()
        {
            // Runs on the worker thread. It loads the lines of the header held in
            // g_mdl_CTA_DiarioCabecera through CTA_DiarioLinea_Datos and attaches them to that
            // same object.
            try
            {
                CTA_DiarioLinea_Datos _obj_CTA_DiarioLinea_Datos = new CTA_DiarioLinea_Datos();
                g_mdl_CTA_DiarioCabecera.CTA_DiarioLinea = _obj_CTA_DiarioLinea_Datos.Obtener_ModeloListado_Por_IdDiarioCabecera(g_mdl_CTA_DiarioCabecera.id, true);
            }
            catch (Control_Errores err){ g_err_Hilo_Modelo = err; }
            finally
            {
                // The flag is set in finally, so the waiting loop ends whether the line load
                // succeeded or failed.
                g_bol_Hilos_Terminados_Modelo[0] = true;
            }
        }

        //Lista de modelos por fechas
        List<CTA_DiarioCabecera> g_lst_CTA_DiarioCabecera = null;
        /// <summary>
        /// Returns every live header of the company in the inclusive date range, without lines. An
        /// empty result is an empty list.
        /// </summary>
        public List<CTA_DiarioCabecera> Obtener_ModeloListado_Por_Fechas(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idEmpresa)
        {
            try
            {
                //SQL de la consulta
                string _str_Where = " WHERE CTA_DiarioCabecera.fechaBorrado is null AND CTA_DiarioCabecera.idEmpresa=@idEmpresa AND CTA_DiarioCabecera.fecha>=@fechaDesde AND CTA_DiarioCabecera.fecha<=@fechaHasta ";
                object[] _arr_Parametros = new object[] {new SqlParameter("@idEmpresa",_lng_idEmpresa), new SqlParameter("@fechaDesde", _dtt_FechaDesde), new SqlParameter("@fechaHasta", _dtt_FechaHasta) };
                Ejecutar_Consulta_Modelo_Listado(Obtener_Consulta_Modelo() + _str_Where, _arr_Parametros);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Obtener_ModeloListado_Por_Fechas", true);
            }
            return g_lst_CTA_DiarioCabecera;
        }
        /// <summary>
        /// Runs a header SELECT and keeps all rows in g_lst_CTA_DiarioCabecera, which the public
        /// caller then returns.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(String _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The field is cleared before the query, so it holds null, not an earlier call's
                // list, if the query throws.
                g_lst_CTA_DiarioCabecera = null;
                g_lst_CTA_DiarioCabecera = _obj_Selsaro_Entities.Database.SqlQuery<CTA_DiarioCabecera>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        //Obtener consulta del modelo
        private string Obtener_Consulta_Modelo()
        {
            // Base SELECT of all header columns with no WHERE. Callers append a clause that begins
            // with " WHERE", and the column list matches what SqlQuery<CTA_DiarioCabecera> maps.
            string _str_SQL = " SELECT CTA_DiarioCabecera.id , CTA_DiarioCabecera.numeroAsiento , CTA_DiarioCabecera.fecha , CTA_DiarioCabecera.idPredefinidoFichero_Especial , CTA_DiarioCabecera.idEmpresa , CTA_DiarioCabecera.idVolcadoCabecera , CTA_DiarioCabecera.fechaBorrado , CTA_DiarioCabecera.fechaActualizacionInterna , CTA_DiarioCabecera.punteado FROM CTA_DiarioCabecera";
            return _str_SQL;
        }
        #endregion

        //GRABAR Y BORRAR REGISTROS
        #region Grabar-Borrar
        //Grabar
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // Saves a CTA_DiarioCabecera. If a row with its id exists, that row is updated;
            // otherwise a new row is inserted. Either way, the before and after images are then
            // written to the audit trail on this method's context. The returned value carries the
            // action (MODIFICAR or INSERTAR) and the row id.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The argument must be a CTA_DiarioCabecera; any other type makes the cast throw,
                // and the second catch wraps the error.
                CTA_DiarioCabecera _mdl_Nuevo = (CTA_DiarioCabecera)_mdl_obj;

                //Guardamos el objeto original para trazabilidad y lo inicializamos para que si hay algún error quede vacio y no salte error en la trazabilidad
                CTA_DiarioCabecera _mdl_Original = new CTA_DiarioCabecera();
                // The lookup does not filter fechaBorrado, so saving a model whose id belongs to a
                // soft-deleted header updates that row. A model whose id matches no row, whatever
                // its value, is inserted.
                CTA_DiarioCabecera _mdl_Viejo = Obtener_Modelo_Por_Id(_mdl_Nuevo.id, false);
                if (_mdl_Viejo != null)
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.MODIFICAR;
                    // Copies the stored values into the before-image first, because the next copy
                    // overwrites _mdl_Viejo with the new values.
                    Funciones.CopiarPropiedadesObjetos(_mdl_Viejo, _mdl_Original, false, false);
                    Funciones.CopiarPropiedadesObjetos(_mdl_Nuevo, _mdl_Viejo, false, false);
                    // Every column is rewritten from the model, including fechaBorrado, so a model
                    // carrying a null fechaBorrado clears it. fechaActualizacionInterna is set by
                    // the server's getDate(), not taken from the model.
                    string _str_UpdateSQL = " UPDATE CTA_DiarioCabecera SET numeroAsiento=@numeroAsiento,fecha=@fecha,idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial,idEmpresa=@idEmpresa,idVolcadoCabecera=@idVolcadoCabecera,fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getDate(), punteado=@punteado  WHERE id=@id";
                    // Nullable columns are sent as DBNull.Value when the model has no value; the
                    // three-way choices pick between the value and DBNull for each column.
                    object[] _arr_Parametros = new object[]{new SqlParameter("@numeroAsiento",_mdl_Viejo.numeroAsiento),new SqlParameter("@fecha",_mdl_Viejo.fecha),(_mdl_Viejo.idPredefinidoFichero_Especial!=null ? new SqlParameter("@idPredefinidoFichero_Especial",_mdl_Viejo.idPredefinidoFichero_Especial.Value):new SqlParameter("@idPredefinidoFichero_Especial",DBNull.Value)),(_mdl_Viejo.idEmpresa!=null ? new SqlParameter("@idEmpresa",_mdl_Viejo.idEmpresa.Value):new SqlParameter("@idEmpresa",DBNull.Value)),(_mdl_Viejo.idVolcadoCabecera!=null ? new SqlParameter("@idVolcadoCabecera",_mdl_Viejo.idVolcadoCabecera.Value):new SqlParameter("@idVolcadoCabecera",DBNull.Value)),(_mdl_Viejo.fechaBorrado!=null ? new SqlParameter("@fechaBorrado",_mdl_Viejo.fechaBorrado.Value):new SqlParameter("@fechaBorrado",DBNull.Value)),(_mdl_Viejo.punteado!=null ? new SqlParameter("@punteado",_mdl_Viejo.punteado):new SqlParameter("@punteado",DBNull.Value)),new SqlParameter("@id",_mdl_Viejo.id)};
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_UpdateSQL, _arr_Parametros);
                    _mdl_INTERNO_ValorDevuelto_Modelo.Id = _mdl_Viejo.id;
                }
                else
                {
                    _mdl_Viejo = new CTA_DiarioCabecera();
                    _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERTAR;
                    // For an insert, _mdl_Original stays a blank object, and _mdl_Viejo becomes a
                    // copy of the new model that serves as the after-image.
                    Funciones.CopiarPropiedadesObjetos(_mdl_Nuevo, _mdl_Viejo, false, false);
                    // OUTPUT INSERTED.id returns the identity generated for the new row as a
                    // one-row result set, which is why the insert runs through SqlQuery instead of
                    // ExecuteSqlCommand.
                    string _str_InsertSQL = " INSERT INTO CTA_DiarioCabecera (numeroAsiento,fecha,idPredefinidoFichero_Especial,idEmpresa,idVolcadoCabecera,fechaBorrado,fechaActualizacionInterna,punteado )  OUTPUT INSERTED.id VALUES  ( @numeroAsiento,@fecha,@idPredefinidoFichero_Especial,@idEmpresa,@idVolcadoCabecera,@fechaBorrado,getDate(),@punteado ) ";
                   object[] _arr_Parametros = new object[]{new SqlParameter("@numeroAsiento",_mdl_Viejo.numeroAsiento),new SqlParameter("@fecha",_mdl_Viejo.fecha),(_mdl_Viejo.idPredefinidoFichero_Especial!=null ? new SqlParameter("@idPredefinidoFichero_Especial",_mdl_Viejo.idPredefinidoFichero_Especial.Value):new SqlParameter("@idPredefinidoFichero_Especial",DBNull.Value)),(_mdl_Viejo.idEmpresa!=null ? new SqlParameter("@idEmpresa",_mdl_Viejo.idEmpresa.Value):new SqlParameter("@idEmpresa",DBNull.Value)),(_mdl_Viejo.idVolcadoCabecera!=null ? new SqlParameter("@idVolcadoCabecera",_mdl_Viejo.idVolcadoCabecera.Value):new SqlParameter("@idVolcadoCabecera",DBNull.Value)),(_mdl_Viejo.fechaBorrado!=null ? new SqlParameter("@fechaBorrado",_mdl_Viejo.fechaBorrado.Value):new SqlParameter("@fechaBorrado",DBNull.Value)),(_mdl_Viejo.punteado!=null ? new SqlParameter("@punteado",_mdl_Viejo.punteado):new SqlParameter("@punteado",DBNull.Value))};
                    // Single expects exactly one returned row. The id is written to both the
                    // result and the after-image so the audit record shows it.
                    _mdl_INTERNO_ValorDevuelto_Modelo.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_str_InsertSQL, _arr_Parametros).Single();
                    _mdl_Viejo.id = _mdl_INTERNO_ValorDevuelto_Modelo.Id;
                }

                // The audit record is written on this method's context after the update or insert
                // has run.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_DiarioCabecera), _mdl_Original, _mdl_Viejo, _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion ,_obj_Selsaro_Entities);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Grabar", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        //Actualizar Fecha de actualización interna
        public void Actualizar_FechaActualizacionInterna(long _lng_id)
        {
            // Sets fechaActualizacionInterna to the server's current time for one header. This is
            // the column the stamp-based listing compares against, so the header is returned again
            // for any stamp up to that moment.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string _str_UpdateSQL = " UPDATE CTA_DiarioCabecera SET fechaActualizacionInterna=getdate()  WHERE id=@id";
                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_UpdateSQL, _arr_Parametros);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Actualizar_FechaActualizacionInterna", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        //Actualizar punteo
        public void Actualizar_Punteo(long _lng_id, String _str_Punteado)
        {
            // Writes the given reconciliation code to one header as is, leaving
            // fechaActualizacionInterna untouched.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string _str_UpdateSQL = " UPDATE CTA_DiarioCabecera SET punteado=@punteado  WHERE id=@id";
                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id), new SqlParameter("@punteado", _str_Punteado) };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_UpdateSQL, _arr_Parametros);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Actualizar_Punteo", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        //Actualizar punteo segun lineas
        public void Actualizar_Punteo_SegunLineas(long _lng_id)
        {
            // Recomputes a header's reconciliation status from its live lines and stores it on the
            // header; fechaActualizacionInterna is not changed.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The not-reconciled code is the default. It is stored when the query gives null
                // or blank text.
                String _str_Punteo = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;

                // The reconciliation status is derived from the lines. Example: 3 reconciled lines
                // and 2 not reconciled give the partly-reconciled code; 3 and 0 give reconciled; 0
                // reconciled lines give not reconciled. The line query excludes soft-deleted
                // lines, and lines with any other status code count in neither total.
                String _str_SQL1 = " SELECT " +
                "case when(AUX_1.Punteadas > 0 and  AUX_1.NoPunteadas > 0) " +
                "    then '" + Variables.G_MDL_TIPOPUNTEO_SEMIPUNTEADO.Codigo + "' " +
                " when(AUX_1.Punteadas > 0 and  AUX_1.NoPunteadas = 0) " +
                "   then '" + Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo + "' " +
                " else '" + Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo + "' " +
                "end as punteado " +
                " FROM " +
                " ( " +
                " SELECT " +
                " sum(case when((not CTA_DiarioLinea.punteado is null) and CTA_DiarioLinea.punteado = '" + Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo + "') then 1 else 0 end) as Punteadas, " +
                " sum(case when(CTA_DiarioLinea.punteado is null or CTA_DiarioLinea.punteado = '" + Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo + "') then 1 else 0 end) as NoPunteadas " +
                " FROM CTA_DiarioLinea WHERE CTA_DiarioLinea.idDiarioCabecera=@idDiarioCabecera AND CTA_DiarioLinea.fechaBorrado is null " +
                " ) AS AUX_1 ";
                //Parámetros de la consulta
                 Object[] _arr_Parametros = new object[] { new SqlParameter("@idDiarioCabecera", _lng_id) };
                //Mediante la consulta obtiene el punteo
                string _str_PunteoFuturo = _obj_Selsaro_Entities.Database.SqlQuery<string>(_str_SQL1, _arr_Parametros).FirstOrDefault();
                // With no live lines, the aggregate still returns one row but both sums are NULL,
                // so neither WHEN matches and the CASE yields the not-reconciled code.
                if (_str_PunteoFuturo!=null && _str_PunteoFuturo.Trim().Length > 0)
                {
                    _str_Punteo = _str_PunteoFuturo;
                }

                // The header's punteado is overwritten with the derived code whether or not it
                // changed.
                string _str_UpdateSQL = " UPDATE CTA_DiarioCabecera SET punteado=@punteado  WHERE id=@id";
                Object[] _arr_Parametros_1 = new object[] { new SqlParameter("@id", _lng_id), new SqlParameter("@punteado", _str_Punteo) };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_UpdateSQL, _arr_Parametros_1);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Actualizar_Punteo_SegunLineas", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Replaces the entry number of one header. fechaActualizacionInterna is not touched, so
        /// the stamp-based listing does not pick up this change by itself.
        /// </summary>
        public void Actualizar_NumeroAsiento(long _lng_id, long _lng_NumeroAsiento)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                //iniciamos la conexión entity framework
                _obj_Selsaro_Entities = new Selsaro_Entities();
                //Desactivamos el lazy loading
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                string _str_UpdateSQL = " UPDATE CTA_DiarioCabecera SET numeroAsiento=@numeroAsiento  WHERE id=@id";
                object[] _arr_Parametros = new object[] { new SqlParameter("@id", _lng_id), new SqlParameter("@numeroAsiento", _lng_NumeroAsiento) };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_UpdateSQL, _arr_Parametros);
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Actualizar_NumeroAsiento", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        //Borrar
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.BORRAR;
            try
            {

                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The lookup runs on its own context, not the one created above. It also finds an
                // already deleted header, whose fechaBorrado is then overwritten.
                CTA_DiarioCabecera _mdl_CTA_DiarioCabecera = Obtener_Modelo_Por_Id(_lng_id, false);
                if (_mdl_CTA_DiarioCabecera != null)
                {
                    String _str_DeleteSQL = " UPDATE CTA_DiarioCabecera SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE id=@id";
                    // fechaBorrado takes the client clock (DateTime.Now), while
                    // fechaActualizacionInterna takes the server clock from getdate().
                    object[] _arr_Parametros = new object[] { new SqlParameter("@fechaBorrado", DateTime.Now), new SqlParameter("@id", _mdl_CTA_DiarioCabecera.id) };
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_DeleteSQL, _arr_Parametros);
                    // The header passed as the audit record was read before the UPDATE, so its
                    // fechaBorrado is the value the row had before this deletion.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_DiarioCabecera), null, _mdl_CTA_DiarioCabecera, Enumerados.G_ENUM_TIPOACCION.BORRAR, _obj_Selsaro_Entities);
                    _mdl_INTERNO_ValorDevuelto_Modelo.Id = _mdl_CTA_DiarioCabecera.id;
                }
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Borrar", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        //Borrar auxiliar
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            // Soft-deletes every header whose idVolcadoCabecera equals the first argument, with no
            // per-header lookup and no audit record. The returned Id is that dump id, not a header
            // id.
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.BORRAR;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // All headers of the dump are stamped in one statement, already deleted ones
                // included.
                string _str_DeleteSQL = " UPDATE CTA_DiarioCabecera SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate()  WHERE idVolcadoCabecera=@idVolcadoCabecera";
                object[] _arr_Parametros = new object[] { new SqlParameter("@fechaBorrado", DateTime.Now), new SqlParameter("@idVolcadoCabecera", _lng_id) };
                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_DeleteSQL, _arr_Parametros);
                _mdl_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
            }
            catch (Control_Errores err)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Borrar", true);
            }
            finally
            {
                //Cerramos la conexión
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        //Borrar por modelo
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
           return null;
        }

        //Borrado de diariocabecera por predefinido, fechaDesde y fechaHasta
       public INTERNO_ValorDevuelto_Modelo Borrar_Por_PredefinidoFichero(DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta, long _lng_idPredefinidoFicheroEspecial, long _lng_idEmpresa)
       {
           // Physically removes headers of the company in the inclusive date range that belong to
           // one special predefined file; this statement touches only header rows. fechaBorrado is
           // not tested, so soft-deleted headers are removed as well, and no audit record is
           // written.
           Selsaro_Entities _obj_Selsaro_Entities = null;
           INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
           _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
           _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.BORRAR;
           try
           {
               _obj_Selsaro_Entities = new Selsaro_Entities();
               _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
               // DELETE, not an UPDATE of fechaBorrado, so the removed rows can no longer be found
               // by any lookup in this class.
               string _str_DeleteSQL = " DELETE  FROM CTA_DiarioCabecera WHERE idEmpresa=@idEmpresa AND fecha>=@fechaDesde AND fecha<=@fechaHasta AND idPredefinidoFichero_Especial=@idPredefinidoFichero_Especial ";
               object[] _arr_Parametros = new object[] { new SqlParameter("@idEmpresa", _lng_idEmpresa), new SqlParameter("@fechaDesde", _dtt_FechaDesde), new SqlParameter("@fechaHasta", _dtt_FechaHasta), new SqlParameter("@idPredefinidoFichero_Especial", _lng_idPredefinidoFicheroEspecial) };
               _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_str_DeleteSQL, _arr_Parametros);
           }
           catch (Control_Errores err)
           {
               throw;
           }
           catch (Exception err)
           {
               throw new Control_Errores("", err, "CTA_DiarioCabecera_Datos/Borrar_Por_PredefinidoFichero", true);
           }
           finally
           {
               //Cerramos la conexión
               _obj_Selsaro_Entities.Database.Connection.Close();
               _obj_Selsaro_Entities.Dispose();
           }
           return _mdl_INTERNO_ValorDevuelto_Modelo;
       }

        #endregion
    }
}
