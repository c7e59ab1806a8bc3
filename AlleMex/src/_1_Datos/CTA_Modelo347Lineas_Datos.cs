/*
 * Reads, saves and deletes rows of the CTA_Modelo347Lineas table with raw SQL on a
 * Selsaro_Entities context, as a data class derived from ABS_Datos. Most methods open their own
 * short-lived context with lazy loading off, build SQL from nameof and Tablas_Campos names, and
 * close and dispose the context in finally. Results are parked in instance fields: a protected
 * fill method or worker thread writes them, and the public method reads them back, so one instance
 * should serve one call at a time. Obtener_Modelo_Por_Id loads a line, then can load its client
 * and supplier on two worker threads through a masters library loaded by reflection, polling a
 * shared flag array until both finish. Grabar chooses UPDATE or INSERT from an existence check and
 * writes an audit record, GrabarMultiple sends literal INSERT batches, and the Borrar methods
 * delete by id, id list or header id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Transactions;
using BrireRio;
using System.Threading;
using Selsaro_General;
using AlleMex._0_Modelos;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Clase CTA_Modelo347Lineas_Datos, esta clase hereda de la clase ABS_Datos.
    /// </summary>
    class CTA_Modelo347Lineas_Datos : ABS_Datos
    {
        /// <summary>
        /// Nothing is prepared here. The fields start from their declared initializers, and each
        /// data method creates the Selsaro_Entities context it needs, so an instance holds no open
        /// connection between calls.
        /// </summary>
        public CTA_Modelo347Lineas_Datos()
        {

        }

        #region VARIABLES

        /// <summary>
        /// Result slot for ConsultaRellenar_Listado. Each run replaces it with the rows of the
        /// latest query, and Obtener_Listado and Obtener_RegistroListado read it right after their
        /// fill call. Its content therefore belongs to whichever listing ran last on this instance.
        /// </summary>
        List<INTERNO_CTA_Modelo347Lineas_Modelo> g_lst_INTERNO_CTA_Modelo347Lineas_Modelo = null;
        /// <summary>
        /// Result slot for ConsultaRellenar_F3. It holds at most the first matching row, with only
        /// id and codigo filled in. Obtener_F3 and Obtener_F3_PorId read it back right after the
        /// fill, and every fill overwrites it, with null when nothing matches.
        /// </summary>
        INTERNO_CTA_Modelo347Lineas_Modelo g_mdl_INTERNO_CTA_Modelo347Lineas_Modelo_F3 = null;

        //  Variables y constantes para el Metodo Obtener
        private static int g_int_TotalHilos_Obtener = 1;
        /// <summary>
        /// Holds the last row loaded by Obtener, typed as object so the dynamic return passes it on
        /// unchanged. It stays set after the call until the next Obtener on this instance replaces
        /// it.
        /// </summary>
        object g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// One completion flag per thread slot, sized from the static count just above. Static
        /// fields are initialized before any instance field initializer runs, so the array is
        /// created with that count of one element.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        //  Variables y constantes para el Metodo Obtener_Modelo_Por_Id, paralelizado en Hilos
        private static int g_int_TotalHilos_Modelo = 2;
        /// <summary>
        /// The line loaded by Ejecutar_Consulta_Modelo. The worker threads read idCliente and
        /// idProveedor from it and attach MAE_Clientes and MAE_Proveedores to it.
        /// Obtener_Modelo_Por_Id returns this same object, so Grabar and Borrar also receive it
        /// through that call.
        /// </summary>
        CTA_Modelo347Lineas g_mdl_CTA_Modelo347Lineas = null;
        List<MAE_Clientes> g_lst_MAE_Clientes = null;
        List<MAE_Proveedores> g_lst_MAE_Proveedores = null;
        /// <summary>
        /// Completion flags for the two worker slots: index 0 is the client load and index 1 the
        /// supplier load. Ejecutar_Consulta_Modelo resets both, each worker sets its own slot in
        /// finally, and the wait loop ends only when both read true.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];

        //  Variables y constantes para el Metodo Obtener_Registros_Para_Listado_Por_Modelo347
        private static int g_int_TotalHilos_Modelo_Listado_PARALISTADO = 4;
        /// <summary>
        /// Result slot for Obtener_Registros_Para_Listado_Por_Modelo347. It is replaced on each
        /// call and returned directly, so the caller receives the field's list object itself rather
        /// than a copy.
        /// </summary>
        List<INTERNO_CTA_Modelo347Lineas_Modelo> g_lst_INTERNO_CTA_Modelo347Lineas_Modelo_PARALISTADO = null;
        bool[] g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO = new bool[g_int_TotalHilos_Modelo_Listado_PARALISTADO];

        #endregion

        #region LISTADO

        /// <summary>
        /// Metodo Obtener_Listado
        /// </summary>
        /// <returns>Retorna un List de objetos del tipo INTERNO_CTA_Modelo347Lineas_Modelo</returns>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Declared before the try so the finally block can reach the context and close it on
            // both the success path and the error path.
            Selsaro_Entities dbSelsaroEntities = null;
            List<object> lst_BBDD_EXF_CTA_Modelo347Lineas = null;

            // Errors follow one scheme here and in most methods below. A Control_Errores passes
            // through untouched, and any other exception becomes a new Control_Errores that keeps
            // the original as its inner exception, together with a location text.
            try
            {

                dbSelsaroEntities = new Selsaro_Entities();
                // Lazy loading is turned off for each context in this class. Related data is only
                // present when a query joins it in or it is loaded explicitly.
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                //Consulta para el listado.
                this.ConsultaRellenar_Listado(dbSelsaroEntities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, nameof(CTA_Conceptos)), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo);

                // If the query produced no list, null is returned rather than an empty list.
                lst_BBDD_EXF_CTA_Modelo347Lineas = this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo?.Cast<object>().ToList();
            }
            catch (Control_Errores)
            {
                // A plain throw keeps the stack trace of an error that is already wrapped, for
                // example one raised inside ConsultaRellenar_Listado, so it is not wrapped a
                // second time on its way up.
                throw;
            }
            catch (Exception e)
            {
                // The location text is built from nameof values joined with a slash, so renaming a
                // referenced member changes the text in the error automatically and the code still
                // compiles.
                throw new Control_Errores("", e, nameof(CTA_Conceptos) + "/" + nameof(Obtener_Listado), true);
            }
            finally
            {
                // The context is closed and disposed on every path, because each public method
                // opens its own short-lived context.
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }

            // With zero rows the fill stores an empty list, so the result here is then an empty
            // list rather than null. Null appears only when the instance field itself holds null.
            return lst_BBDD_EXF_CTA_Modelo347Lineas;
        }

        /// <summary>
        /// Metodo Obtener_RegistroListado
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        /// <returns>Retorna un List de objetos del tipo INTERNO_CTA_Modelo347Lineas_Modelo</returns>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            object mdl_BBDD_EXF_CTA_Modelo347Lineas = null;

            // Passing an id or an id list lets the same fill method return one or a few rows
            // instead of the whole table. ConsultaRellenar_Listado decides which of the two
            // arguments is used.
            try
            {
                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                //Consulta para el listado.
                this.ConsultaRellenar_Listado(dbSelsaroEntities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, nameof(CTA_Conceptos)), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                _lst_INTERNO_Filtro_Modelo);

                // An empty result is returned as null rather than as an empty list. A non-empty
                // result is returned as a list boxed as object, not as a single record.
                if (this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo != null && this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo.Count() > 0)
                {
                    // ToList copies the references into a new List<object>, so the list handed to
                    // the caller is separate from the instance field, which the next fill on this
                    // instance will replace.
                    mdl_BBDD_EXF_CTA_Modelo347Lineas = this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Obtener_RegistroListado), true);
            }
            finally
            {
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }

            return mdl_BBDD_EXF_CTA_Modelo347Lineas;
        }

        /// <summary>
        /// Metodo ConsultaRellenar_Listado
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Starts empty and is then replaced by the base SELECT text. The optional WHERE clause
            // is concatenated onto that text.
            string str_Sql = "";
            try
            {
                // Without extra columns, the base SELECT returns the thirty line columns and ends
                // at FROM CTA_Modelo347Lineas. That ending leaves room for the WHERE clause
                // appended below.
                str_Sql = this.Obtener_Consulta_Para_Listado();
                // Only one filter applies. An id of 0 or more wins, otherwise a non-empty id list
                // becomes an IN clause built by Formar_ContenidoIN_ParaConsultaWhere, and
                // otherwise no WHERE is added. For example, Obtener_Listado passes -1 and null and
                // gets every row, while an id of 5 compares the id column with @id set to 5.
                if (_lng_id > -1)
                    str_Sql += string.Format(" WHERE {0}.{1} = @id", nameof(CTA_Modelo347Lineas), Tablas_Campos.id);
                else if (_lst_ids != null && _lst_ids.Count > 0)
                    str_Sql += string.Format(" WHERE {0}.{1} IN ({2})", nameof(CTA_Modelo347Lineas), Tablas_Campos.id, Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids));

                // The @id parameter is built on every path, even when the statement has no @id
                // placeholder because it uses the IN list or no filter. Its value is then simply
                // not referenced. A new array is made per call, so no SqlParameter is shared
                // between commands.
                object[] arr_Parametros = new object[]{
                    new SqlParameter("@id",_lng_id),    
                };
                // The query result replaces the instance list that the calling methods read after
                // this call returns.
                this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Modelo347Lineas_Modelo>(str_Sql, arr_Parametros)?.ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(ConsultaRellenar_Listado), true);
            }
        }

        /// <summary>
        /// Metodo Obtener_Listado_Secundario
        /// </summary>
        /// <returns>Retorna null</returns>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The secondary listing is not used for this entity and always returns null.
            return null;
        }

        /// <summary>
        /// Metodo Obtener_RegistroListado_Secundario
        /// </summary>
        /// <returns>Retorna null</returns>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // Like Obtener_Listado_Secundario, this override returns null for every combination of
            // arguments and runs no query.
            return null;
        }

        /// <summary>
        /// Metodo ConsultaRellenar_Listado_Secundario
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionadas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_ids"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }
        #endregion

        #region F3

        /// <summary>
        /// Metodo Obtener_F3
        /// </summary>
        /// <param name="_str_filtro"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_CTA_Modelo347Lineas_Modelo</returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            object mdl_BBDD_EXF_CTA_Modelo347Lineas = null;
            try
            {

                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Passing -1 as the id makes ConsultaRellenar_F3 search by the given field name
                // and filter text instead of by id.
                this.ConsultaRellenar_F3(dbSelsaroEntities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, nameof(CTA_Conceptos)), _str_CampoBusqueda, _str_filtro, -1,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo);

                // The field is overwritten on every F3 call, so a null here means the latest
                // lookup found nothing.
                if (this.g_mdl_INTERNO_CTA_Modelo347Lineas_Modelo_F3 != null)
                {
                    // The stored row is returned as it is. The F3 query selects only id and
                    // codigo, so every other property of the returned model keeps its default
                    // value.
                    mdl_BBDD_EXF_CTA_Modelo347Lineas = this.g_mdl_INTERNO_CTA_Modelo347Lineas_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Obtener_F3), true);
            }
            finally
            {
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }

            return mdl_BBDD_EXF_CTA_Modelo347Lineas;
        }

        /// <summary>
        /// Metodo Obtener_F3_PorId
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_CTA_Modelo347Lineas_Modelo</returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            object mdl_BBDD_EXF_CTA_Modelo347Lineas = null;
            try
            {

                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Here the id is the key. With _lng_id at 0 or above, ConsultaRellenar_F3 never
                // reads the field name or the filter, so the two empty strings only fill the
                // signature. A negative id would instead compare descripcion with an empty filter.
                this.ConsultaRellenar_F3(dbSelsaroEntities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                    Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, nameof(CTA_Conceptos)), "", "", _lng_id,
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                    _lst_INTERNO_Filtro_Modelo);

                if (this.g_mdl_INTERNO_CTA_Modelo347Lineas_Modelo_F3 != null)
                {
                    mdl_BBDD_EXF_CTA_Modelo347Lineas = this.g_mdl_INTERNO_CTA_Modelo347Lineas_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Obtener_F3_PorId), true);
            }
            finally
            {
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }

            return mdl_BBDD_EXF_CTA_Modelo347Lineas;
        }

        /// <summary>
        /// Metodo ConsultaRellenar_F3
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionas"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_str_Filtro"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id,
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
            List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // The WHERE text is chosen in order. An id of 0 or above is written into the text
                // as a number, so 15 gives WHERE id=15. Otherwise a field name exactly equal to
                // codigo, matched case-sensitively, compares codigo with @Filtro, and any other
                // name compares descripcion. A null field name with a negative id throws, and the
                // catch wraps it.
                string str_Sql = " SELECT distinct id = id,codigo = codigo FROM CTA_Modelo347Lineas WHERE " + (_lng_id > -1 ? "id=" + _lng_id : _str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro");
                // @Filtro is attached even in the id case, where the statement does not reference
                // it. DISTINCT in the statement folds duplicate id and codigo pairs before the
                // first one is taken.
                object[] arr_Parametros = new object[]{
                   new SqlParameter("@Filtro",_str_Filtro),
                };

                // Only the first matching row is kept. When there is no match, the field is set to
                // null and the callers return null.
                this.g_mdl_INTERNO_CTA_Modelo347Lineas_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Modelo347Lineas_Modelo>(str_Sql, arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(ConsultaRellenar_F3), true);
            }
        }
        #endregion

        #region OBTENER

        /// <summary>
        /// Metodo Obtener
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_CTA_Modelo347Lineas_Modelo</returns>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities dbSelsaroEntities = null;

            try
            {
                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // The column aliases must match property names of
                // INTERNO_CTA_Modelo347Lineas_Modelo, because SqlQuery maps result columns to
                // properties by name.
                string str_SQLSelect = string.Format(@"{0}.{1} as Cliente_Codigo
	                                        , {2}.{3} as Cliente_Id
	                                        , {4}.{5} as Cliente_FechaBorrado
	                                        , {6}.{7} as Cliente_Descripcion

	                                        , {8}.{9} as Proveedor_Codigo
	                                        , {10}.{11} as Proveedor_Id
	                                        , {12}.{13} as Proveedor_FechaBorrado
	                                        , {14}.{15} as Proveedor_Descripcion

	                                        , {16}.{17} as Pais_Id
	                                        , {18}.{19} as Pais_Codigo
	                                        , {20}.{21} as Pais_Descripcion
	                                        , {22}.{23} as Pais_FechaBorrado

                                            , {24}.{25} as Provincia_Id
                                            , {26}.{27} as Provincia_Codigo
                                            , {28}.{29} as Provincia_Descripcion
	                                        , {30}.{31} as Provincia_FechaBorrado",
                                           new object[] {
	                                        nameof(Selsaro_General.Tablas.MAE_Clientes),
                                            nameof(Selsaro_General.Tablas_Campos.codigo),
	                                        nameof(Selsaro_General.Tablas.MAE_Clientes),
                                            nameof(Selsaro_General.Tablas_Campos.id),
	                                        nameof(Selsaro_General.Tablas.MAE_Clientes),
                                            nameof(Selsaro_General.Tablas_Campos.fechaBorrado),
	                                        nameof(Selsaro_General.Tablas.MAE_Clientes),
                                            nameof(Selsaro_General.Tablas_Campos.razonSocial),

	                                        nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                            nameof(Selsaro_General.Tablas_Campos.codigo),
	                                        nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                            nameof(Selsaro_General.Tablas_Campos.id),
	                                        nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                            nameof(Selsaro_General.Tablas_Campos.fechaBorrado),
	                                        nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                            nameof(Selsaro_General.Tablas_Campos.razonSocial),

	                                        nameof(Selsaro_General.Tablas.GEN_Paises),
                                            nameof(Selsaro_General.Tablas_Campos.id),
	                                        nameof(Selsaro_General.Tablas.GEN_Paises),
                                            nameof(Selsaro_General.Tablas_Campos.codigo_ISO2D),
	                                        nameof(Selsaro_General.Tablas.GEN_Paises),
                                            nameof(Selsaro_General.Tablas_Campos.descripcion),
	                                        nameof(Selsaro_General.Tablas.GEN_Paises),
                                            nameof(Selsaro_General.Tablas_Campos.fechaBorrado),

                                            nameof(Selsaro_General.Tablas.GEN_Provincias),
                                            nameof(Selsaro_General.Tablas_Campos.id),
                                            nameof(Selsaro_General.Tablas.GEN_Provincias),
                                            nameof(Selsaro_General.Tablas_Campos.codigo),
                                            nameof(Selsaro_General.Tablas.GEN_Provincias),
                                            nameof(Selsaro_General.Tablas_Campos.descripcion),
                                            nameof(Selsaro_General.Tablas.GEN_Provincias),
                                            nameof(Selsaro_General.Tablas_Campos.fechaBorrado)
                                           });

                // LEFT JOINs keep the line even when no client, supplier, country or province
                // matches; those alias columns then come back NULL. The country is matched on its
                // ISO two-letter code, and the province on its codigo.
                string str_Sql = string.Format(@"{0}
                                    LEFT JOIN {1} ON {2}.{3} = {4}.{5}
                                    LEFT JOIN {6} ON {7}.{8} = {9}.{10}
                                    LEFT JOIN {11} ON {12}.{13} = {14}.{15}
                                    LEFT JOIN {16} ON {17}.{18} = {19}.{20}

                                    WHERE {21}.{22} = @id",
                                    this.Obtener_Consulta_Para_Listado(str_SQLSelect),
                                    nameof(Selsaro_General.Tablas.MAE_Clientes),
	                                nameof(Selsaro_General.Tablas.MAE_Clientes),
                                    nameof(Selsaro_General.Tablas_Campos.id),
                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.idCliente),

                                    nameof(Selsaro_General.Tablas.MAE_Proveedores),
	                                nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                    nameof(Selsaro_General.Tablas_Campos.id),
                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.idProveedor),

                                    nameof(Selsaro_General.Tablas.GEN_Paises),
                                    nameof(Selsaro_General.Tablas.GEN_Paises),
                                    nameof(Selsaro_General.Tablas_Campos.codigo_ISO2D),
                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.codigoPais),

                                    nameof(Selsaro_General.Tablas.GEN_Provincias),
                                    nameof(Selsaro_General.Tablas.GEN_Provincias),
                                    nameof(Selsaro_General.Tablas_Campos.codigo),
                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.codigoProvincia),

                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.id)
                                    );

                // The aliases fill Cliente_Descripcion and Proveedor_Descripcion from razonSocial
                // and Pais_Codigo from codigo_ISO2D, not from columns named descripcion or codigo.
                // @id is the only placeholder, used in the final WHERE on the line's id.
                object[] arr_Parametros = new object[]{
                    new SqlParameter("@id",_lng_id),
                };

                // FirstOrDefault returns null when the id does not exist. The value is kept in an
                // instance field and returned from there.
                this.g_dnm_Modelo_Obtener = dbSelsaroEntities.Database.SqlQuery<INTERNO_CTA_Modelo347Lineas_Modelo>(str_Sql, arr_Parametros)
                                        .FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Obtener), true);
            }
            finally
            {
                // FirstOrDefault has already materialized the row before this point, so disposing
                // the context here does not affect the object kept in the field.
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }

            // Returns the line with its joined client, supplier, country and province columns
            // flattened into one INTERNO_CTA_Modelo347Lineas_Modelo, or null when the id has no
            // row. The dynamic return type lets callers read those properties without a cast.
            return this.g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Metodo Obtener_Modelo_Por_Id, paraleliza el hilo original y se trae los datos en dos hilos.
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_bool_Cargar_Cliente"></param>
        /// <param name="_bool_Cargar_Proveedor"></param>
        /// <returns>Retorna un objeto del tipo CTA_Modelo347Lineas</returns>
        public CTA_Modelo347Lineas Obtener_Modelo_Por_Id(long _lng_id, bool _bool_Cargar_Cliente, bool _bool_Cargar_Proveedor)
        {
            // The parameterized SELECT is built here and handed to Ejecutar_Consulta_Modelo. That
            // method runs the query, fills the shared field, and waits for any requested client
            // and supplier loads before control comes back.
            try
            {
                // The base SELECT ends at FROM CTA_Modelo347Lineas with no joins, so only the
                // line's own columns come back. The related client and supplier are filled
                // separately by Ejecutar_Consulta_Modelo.
                string str_Sql = string.Format(@"{0}
                                  WHERE {1}.{2} = @id", this.Obtener_Consulta_Para_Listado(), nameof(CTA_Modelo347Lineas), Tablas_Campos.id);

                object[] arr_Parametros = new object[]
                {
                    new SqlParameter("@id", _lng_id)
                };

                // When both flags are false, no thread starts, yet the wait loop still runs once
                // and sleeps 10 ms. Even a plain existence check, such as the ones in Grabar and
                // Borrar, therefore costs at least that pause.
                this.Ejecutar_Consulta_Modelo(str_Sql, arr_Parametros, _bool_Cargar_Cliente, _bool_Cargar_Proveedor);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Modelo347Lineas_Datos) + "/" + nameof(Obtener_Modelo_Por_Id), true);
            }

            // The result lives in an instance field shared with the worker threads. Calls on the
            // same instance must not overlap, or one call's threads can overwrite another call's
            // line.
            return this.g_mdl_CTA_Modelo347Lineas;
        }

        /// <summary>
        /// Metodo Ejecutar_Consulta_Modelo
        /// </summary>
        /// <param name="_str_SQL"></param>
        /// <param name="_arr_Parametros"></param>
        /// <param name="_bool_Cargar_Cliente"></param>
        /// <param name="_bool_Cargar_Proveedor"></param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bool_Cargar_Cliente, bool _bool_Cargar_Proveedor)
        {
            Selsaro_Entities dbSelsaroEntities = null;

            try
            {
                // This context serves only the line query, because the worker threads go through
                // the masters library and never use it. It still stays open until the wait loop
                // ends, since the finally block runs only after the loop.
                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // The line must be assigned to the shared field before the worker threads start,
                // because both workers read its ids from that field and write their results back
                // onto it.
                this.g_mdl_CTA_Modelo347Lineas = dbSelsaroEntities.Database.SqlQuery<CTA_Modelo347Lineas>(_str_SQL, _arr_Parametros)?.FirstOrDefault();

                // When no line matches, no thread is started and the shared field stays null,
                // which the caller then returns.
                if (this.g_mdl_CTA_Modelo347Lineas != null)
                {
                    // The flags are reset before any thread starts. Otherwise a flag left true by
                    // an earlier call on this instance would end the wait loop too early.
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo[i] = false;
                    }

                    //1
                    if (_bool_Cargar_Cliente)
                    {
                        // Each load gets its own new Thread. Nothing joins it, and its completion
                        // is seen only through the flag it sets in its finally block.
                        ThreadStart obj_ThreadStart_Obtener_Cliente = new ThreadStart(Obtener_Cliente_Modelo);
                        Thread obj_Thread_Obtener_Cliente = new Thread(obj_ThreadStart_Obtener_Cliente);
                        obj_Thread_Obtener_Cliente.Start();
                    }
                    else
                    {
                        // A load that was not requested has its slot marked done at once.
                        // Otherwise the wait loop would keep polling a slot that no thread will
                        // ever set.
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }

                    if (_bool_Cargar_Proveedor)
                    {
                        ThreadStart obj_ThreadStart_Obtener_Proveedor = new ThreadStart(Obtener_Proveedore_Modelo);
                        Thread obj_Thread_Obtener_Proveedor = new Thread(obj_ThreadStart_Obtener_Proveedor);
                        obj_Thread_Obtener_Proveedor.Start();
                    }
                    else
                    {
                        // As for slot 0, an unrequested supplier load is marked finished here, so
                        // the loop waits only for threads that were actually started.
                        g_bol_Hilos_Terminados_Modelo[1] = true;
                    }

                    // This busy-waits, checking every 10 ms until both slots are true. Each worker
                    // sets its slot in a finally block, so the loop ends whether the load
                    // succeeded or threw.
                    bool bol_Todos_Hilos_Terminados = false;
                    while (!bol_Todos_Hilos_Terminados)
                    {
                        // Each pass assumes all slots are done and drops back to false at the
                        // first unset slot. For example, flags {true, false} stop at index 1, and
                        // the loop sleeps 10 ms and checks again. Once the supplier thread sets
                        // index 1, the next pass finds {true, true} and exits after one more
                        // sleep.
                        bol_Todos_Hilos_Terminados = true;
                        foreach (bool bol_Tmp in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!bol_Tmp)
                            {
                                bol_Todos_Hilos_Terminados = false;
                                break;
                            }
                        }
                        // The sleep keeps the polling loop from spinning a core. The worst-case
                        // extra latency after the last worker finishes is about 10 ms.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Modelo347Lineas_Datos) + "/" + nameof(Ejecutar_Consulta_Modelo), true);
            }
            finally
            {
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }
        }

        /// <summary>
        /// Metodo Obtener_Cliente_Modelo
        /// </summary>
        private void Obtener_Cliente_Modelo()
        {
            // The reflective setup and the call both run inside this try, and the empty catches
            // swallow every exception. A missing library, type or method, or a failing lookup,
            // leaves MAE_Clientes as it was, and the caller simply gets the line without a client.
            try
            {
                // The masters library is loaded at run time from the configured folder. Its data
                // class is created by name, and the client lookup is found as a non-public
                // instance method.
                Assembly asm_DLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type is looked up by its full name, built from the library name, a dot and
                // the data class name, all taken from Variables settings. GetType returns null
                // when no such type exists, and CreateInstance then throws into the empty catch.
                System.Type obj_Type = asm_DLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // CreateInstance needs a parameterless constructor on that type. A fresh instance
                // is created for every load, and the library is loaded from its path again on each
                // call.
                object obj_Instancia = Activator.CreateInstance(obj_Type);
                // The method is searched with Instance | NonPublic only, so a public method of
                // that name is not found. When nothing matches, MI is null and the Invoke below
                // throws into the empty catch.
                MethodInfo MI = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECLIENTES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                // idCliente is passed exactly as stored on the line. A line without a client still
                // goes through the reflective call with that value.
                object[] arr_Parametros = {this.g_mdl_CTA_Modelo347Lineas.idCliente};
                // Invoke passes idCliente as the single argument, and the result is cast to
                // MAE_Clientes. The assignment writes onto the shared line object, which the
                // waiting thread returns once both slot flags are set.
                this.g_mdl_CTA_Modelo347Lineas.MAE_Clientes = (MAE_Clientes)MI.Invoke(obj_Instancia, arr_Parametros);
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Modelo[0] = true; }
        }

        /// <summary>
        /// Metodo Obtener_Proveedore_Modelo
        /// </summary>
        private void Obtener_Proveedore_Modelo()
        {
            // Same structure as Obtener_Cliente_Modelo: the assembly, the instance and the method
            // are looked up on each call, every failure is swallowed, and slot 1 is set in
            // finally.
            try
            {
                // This mirrors the client load with the supplier lookup method and idProveedor,
                // and signals through slot 1.
                Assembly asm_DLL = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type obj_Type = asm_DLL.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj_Instancia = Activator.CreateInstance(obj_Type);
                // The supplier lookup name comes from its own Variables setting and, as for the
                // client, is searched only among non-public instance methods.
                MethodInfo MI = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] arr_Parametros = {this.g_mdl_CTA_Modelo347Lineas.idProveedor};
                // The cast result is written to MAE_Proveedores of the shared line. The client
                // thread writes a different property of the same object at the same time.
                this.g_mdl_CTA_Modelo347Lineas.MAE_Proveedores = (MAE_Proveedores)MI.Invoke(obj_Instancia, arr_Parametros);
            }
            catch (Control_Errores) { }
            catch (Exception) { }
            finally { g_bol_Hilos_Terminados_Modelo[1] = true; }
        }

        /// <summary>
        /// Metodo Obtener_Registros_Para_Listado_Por_Modelo347
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_bool_Cargar_Cliente"></param>
        /// <param name="_bool_Cargar_Proveedor"></param>
        /// <returns>Retorna un List de objetos del tipo INTERNO_CTA_Modelo347Lineas_Modelo</returns>
        public List<INTERNO_CTA_Modelo347Lineas_Modelo> Obtener_Registros_Para_Listado_Por_Modelo347(long _lng_id, bool _bool_Cargar_Cliente, bool _bool_Cargar_Proveedor)
        {
            Selsaro_Entities dbSelsaroEntities = null;

            try
            {
                // Only four extra columns are added here, the codigo and razonSocial of client and
                // supplier, against sixteen in Obtener. The base SELECT places them after the
                // thirty line columns.
                string str_SQLSelect = string.Format(@"{0}.{1} as Cliente_Codigo
	                                        , {2}.{3} as Cliente_Descripcion
	                                        , {4}.{5} as Proveedor_Codigo
	                                        , {6}.{7} as Proveedor_Descripcion",
                                           new object[] {
	                                        nameof(Selsaro_General.Tablas.MAE_Clientes),
                                            nameof(Selsaro_General.Tablas_Campos.codigo),
	                                        nameof(Selsaro_General.Tablas.MAE_Clientes),
                                            nameof(Selsaro_General.Tablas_Campos.razonSocial),

	                                        nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                            nameof(Selsaro_General.Tablas_Campos.codigo),
	                                        nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                            nameof(Selsaro_General.Tablas_Campos.razonSocial)
                                           });

                // Here @id is a header id: the filter is on idModelo347Cabecera, so every line of
                // that declaration is returned. The two bool arguments are not used by this query.
                string str_Sql = string.Format(@"{0}
                                    LEFT JOIN {1} ON {2}.{3} = {4}.{5}
                                    LEFT JOIN {6} ON {7}.{8} = {9}.{10}
                                    WHERE {11}.{12} = @id", this.Obtener_Consulta_Para_Listado(str_SQLSelect),
                                    nameof(Selsaro_General.Tablas.MAE_Clientes),
                                    nameof(Selsaro_General.Tablas.MAE_Clientes),
                                    nameof(Selsaro_General.Tablas_Campos.id),
                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.idCliente),

                                    nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                    nameof(Selsaro_General.Tablas.MAE_Proveedores),
                                    nameof(Selsaro_General.Tablas_Campos.id),
                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.idProveedor),

                                    nameof(Selsaro_General.Tablas.CTA_Modelo347Lineas),
                                    nameof(Selsaro_General.Tablas_Campos.idModelo347Cabecera)
                                    );

                // For example, header id 12 returns every line whose idModelo347Cabecera is 12,
                // each carrying the client and supplier codes, or NULLs where the LEFT JOINs find
                // no match.
                object[] arr_Parametros = new object[]{
                    new SqlParameter("@id",_lng_id),
                };

                // The context is created only after the SQL has been assembled, and this method
                // runs a single read with it.
                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // ToList runs the query and yields an empty list, not null, when the header has no
                // lines.
                this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo_PARALISTADO = dbSelsaroEntities.Database.SqlQuery<INTERNO_CTA_Modelo347Lineas_Modelo>(str_Sql, arr_Parametros).ToList();
            }
            catch (Exception e)
            {
                // This catch has no separate Control_Errores branch, so any exception, wrapped or
                // not, gets wrapped here once more.
                throw new Control_Errores("", e, nameof(CTA_Modelo347Lineas_Datos) + "/" + nameof(Obtener_Modelo_Por_Id), true);
            }

            return this.g_lst_INTERNO_CTA_Modelo347Lineas_Modelo_PARALISTADO;
        }
        #endregion

        #region GRABAR

        /// <summary>
        /// Metodo Grabar
        /// </summary>
        /// <param name="_mdl_obj"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_ValorDevuelto_Modelo</returns>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // This context runs the UPDATE or INSERT and then the audit write, while the
                // existence check below opens its own. No transaction spans them, so if the audit
                // call throws, the row already written stays saved and the caller still gets an
                // exception.
                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // The cast sits inside the try, so an argument of another type surfaces as a
                // Control_Errores that wraps the InvalidCastException.
                CTA_Modelo347Lineas mdl = (CTA_Modelo347Lineas)_mdl_obj;
                // This empty instance becomes the audit before-image. It is filled from the stored
                // row on update and stays empty on insert.
                CTA_Modelo347Lineas mdl_Grabar_Trazabilidad = new CTA_Modelo347Lineas();

                // This read uses its own context and loads no client or supplier. Its result
                // decides between UPDATE and INSERT.
                CTA_Modelo347Lineas mdl_BBDD = this.Obtener_Modelo_Por_Id(mdl.id, false, false);

                // Any id with no stored row leads to the INSERT branch. The INSERT omits the id
                // column and lets the database assign it, so the incoming mdl.id is then ignored.
                if (mdl_BBDD != null)
                {
                    // mdl_BBDD is the object held in g_mdl_CTA_Modelo347Lineas, so copying the
                    // incoming values into it also changes the object that field refers to.
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Modificar;

                    // The current database values must be copied into the audit snapshot before
                    // the incoming values overwrite mdl_BBDD. Reversing these two lines would
                    // record the new values as the "before" state.
                    Funciones.CopiarPropiedadesObjetos(mdl_BBDD, mdl_Grabar_Trazabilidad);
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_BBDD);

                    //Actualiza.
                    string str_SQL = $@" UPDATE {nameof(CTA_Modelo347Lineas)}
                                            SET 
                                                {Tablas_Campos.idModelo347Cabecera} = @{Tablas_Campos.idModelo347Cabecera},
                                                {Tablas_Campos.codigo} = @{Tablas_Campos.codigo},
                                                {Tablas_Campos.importeCriterioCaja} = @{Tablas_Campos.importeCriterioCaja},
                                                {Tablas_Campos.depositoNoAduanero} = @{Tablas_Campos.depositoNoAduanero},
                                                {Tablas_Campos.inversionSujetoPasivo} = @{Tablas_Campos.inversionSujetoPasivo},
                                                {Tablas_Campos.operacionCriterioCaja} = @{Tablas_Campos.operacionCriterioCaja},
                                                {Tablas_Campos.nifOperadorComunitario} = @{Tablas_Campos.nifOperadorComunitario},

                                                {Tablas_Campos.importeOperaciones} = @{Tablas_Campos.importeOperaciones},
                                                {Tablas_Campos.importeTrimestre1} = @{Tablas_Campos.importeTrimestre1},
                                                {Tablas_Campos.importeTrimestre2} = @{Tablas_Campos.importeTrimestre2},
                                                {Tablas_Campos.importeTrimestre3} = @{Tablas_Campos.importeTrimestre3},
                                                {Tablas_Campos.importeTrimestre4} = @{Tablas_Campos.importeTrimestre4},

                                                {Tablas_Campos.importeTransmisiones} = @{Tablas_Campos.importeTransmisiones},
                                                {Tablas_Campos.importeTransmisiones1} = @{Tablas_Campos.importeTransmisiones1},
                                                {Tablas_Campos.importeTransmisiones2} = @{Tablas_Campos.importeTransmisiones2},
                                                {Tablas_Campos.importeTransmisiones3} = @{Tablas_Campos.importeTransmisiones3},
                                                {Tablas_Campos.importeTransmisiones4} = @{Tablas_Campos.importeTransmisiones4},

                                                {Tablas_Campos.ejercicioCobro} = @{Tablas_Campos.ejercicioCobro},
                                                {Tablas_Campos.importeCobroMetalico} = @{Tablas_Campos.importeCobroMetalico},
                                                {Tablas_Campos.idCliente} = @{Tablas_Campos.idCliente},
                                                {Tablas_Campos.idProveedor} = @{Tablas_Campos.idProveedor},
                                                {Tablas_Campos.nifDeclarado} = @{Tablas_Campos.nifDeclarado},
                                                {Tablas_Campos.nifRepresentanteLegal} = @{Tablas_Campos.nifRepresentanteLegal},
                                                {Tablas_Campos.codigoProvincia} = @{Tablas_Campos.codigoProvincia},
                                                {Tablas_Campos.codigoPais} = @{Tablas_Campos.codigoPais},
                                                {Tablas_Campos.claveOperacion} = @{Tablas_Campos.claveOperacion},
                                                {Tablas_Campos.operacionSeguro} = @{Tablas_Campos.operacionSeguro},
                                                {Tablas_Campos.arrendamientoLocal} = @{Tablas_Campos.arrendamientoLocal},
                                                {Tablas_Campos.tipoHoja} = @{Tablas_Campos.tipoHoja}
                                            WHERE {nameof(Tablas_Campos.id)} = @id";

                    // Nullable values are sent as DBNull.Value, because ADO.NET treats a parameter
                    // whose value is null as not supplied. idModelo347Cabecera, codigo,
                    // importeOperaciones and id are passed as they are.
                    object[] arr_Parametros = new object[]
                    {
                        new SqlParameter("@"+Tablas_Campos.idModelo347Cabecera, mdl_BBDD.idModelo347Cabecera),
                        new SqlParameter("@"+Tablas_Campos.codigo, mdl_BBDD.codigo),
                        new SqlParameter("@"+Tablas_Campos.importeCriterioCaja, mdl_BBDD.importeCriterioCaja == null?DBNull.Value:(object)mdl_BBDD.importeCriterioCaja),
                        new SqlParameter("@"+Tablas_Campos.depositoNoAduanero, mdl_BBDD.depositoNoAduanero == null?DBNull.Value:(object)mdl_BBDD.depositoNoAduanero),
                        new SqlParameter("@"+Tablas_Campos.inversionSujetoPasivo, mdl_BBDD.inversionSujetoPasivo == null?DBNull.Value:(object)mdl_BBDD.inversionSujetoPasivo),
                        new SqlParameter("@"+Tablas_Campos.operacionCriterioCaja, mdl_BBDD.operacionCriterioCaja == null?DBNull.Value:(object)mdl_BBDD.operacionCriterioCaja),
                        new SqlParameter("@"+Tablas_Campos.nifOperadorComunitario, mdl_BBDD.nifOperadorComunitario == null?DBNull.Value:(object)mdl_BBDD.nifOperadorComunitario),

                        new SqlParameter("@"+Tablas_Campos.importeOperaciones, mdl_BBDD.importeOperaciones),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre1, mdl_BBDD.importeTrimestre1 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre1),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre2, mdl_BBDD.importeTrimestre2 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre2),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre3, mdl_BBDD.importeTrimestre3 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre3),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre4, mdl_BBDD.importeTrimestre4 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre4),

                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones, mdl_BBDD.importeTransmisiones == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones1, mdl_BBDD.importeTransmisiones1 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones1),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones2, mdl_BBDD.importeTransmisiones2 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones2),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones3, mdl_BBDD.importeTransmisiones3 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones3),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones4, mdl_BBDD.importeTransmisiones4 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones4),

                        new SqlParameter("@"+Tablas_Campos.ejercicioCobro, mdl_BBDD.ejercicioCobro == null?DBNull.Value:(object)mdl_BBDD.ejercicioCobro),
                        new SqlParameter("@"+Tablas_Campos.importeCobroMetalico, mdl_BBDD.importeCobroMetalico == null?DBNull.Value:(object)mdl_BBDD.importeCobroMetalico),
                        new SqlParameter("@"+Tablas_Campos.idCliente, mdl_BBDD.idCliente == null?DBNull.Value:(object)mdl_BBDD.idCliente),
                        new SqlParameter("@"+Tablas_Campos.idProveedor, mdl_BBDD.idProveedor == null?DBNull.Value:(object)mdl_BBDD.idProveedor),
                        new SqlParameter("@"+Tablas_Campos.nifDeclarado, mdl_BBDD.nifDeclarado == null?DBNull.Value:(object)mdl_BBDD.nifDeclarado),
                        new SqlParameter("@"+Tablas_Campos.nifRepresentanteLegal, mdl_BBDD.nifRepresentanteLegal == null?DBNull.Value:(object)mdl_BBDD.nifRepresentanteLegal),
                        new SqlParameter("@"+Tablas_Campos.codigoProvincia, mdl_BBDD.codigoProvincia == null?DBNull.Value:(object)mdl_BBDD.codigoProvincia),
                        new SqlParameter("@"+Tablas_Campos.codigoPais, mdl_BBDD.codigoPais == null?DBNull.Value:(object)mdl_BBDD.codigoPais),
                        new SqlParameter("@"+Tablas_Campos.claveOperacion, mdl_BBDD.claveOperacion == null?DBNull.Value:(object)mdl_BBDD.claveOperacion),
                        new SqlParameter("@"+Tablas_Campos.operacionSeguro, mdl_BBDD.operacionSeguro == null?DBNull.Value:(object)mdl_BBDD.operacionSeguro),
                        new SqlParameter("@"+Tablas_Campos.arrendamientoLocal, mdl_BBDD.arrendamientoLocal == null?DBNull.Value:(object)mdl_BBDD.arrendamientoLocal),
                        new SqlParameter("@"+Tablas_Campos.tipoHoja, mdl_BBDD.tipoHoja == null?DBNull.Value:(object)mdl_BBDD.tipoHoja),

                        new SqlParameter("@"+Tablas_Campos.id, mdl_BBDD.id)
                    };

                    // The UPDATE runs as a single command on this context. The line keeps its id,
                    // and that id is what gets returned.
                    dbSelsaroEntities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                    obj_INTERNO_ValorDevuelto_Modelo.Id = mdl_BBDD.id;
                }
                else
                {
                    // A fresh object receives the incoming values, so the caller's model is not
                    // the object passed to the audit write as the after-image.
                    mdl_BBDD = new CTA_Modelo347Lineas();
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;

                    // For an insert, the audit "before" snapshot remains the freshly created empty
                    // object.
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_BBDD);

                    //Inserta.
                    string str_SQL = $@" INSERT INTO {nameof(CTA_Modelo347Lineas)}
                                                (
                                                    {Tablas_Campos.idModelo347Cabecera},
                                                    {Tablas_Campos.codigo},
                                                    {Tablas_Campos.importeCriterioCaja},
                                                    {Tablas_Campos.depositoNoAduanero},
                                                    {Tablas_Campos.inversionSujetoPasivo},
                                                    {Tablas_Campos.operacionCriterioCaja},
                                                    {Tablas_Campos.nifOperadorComunitario},

                                                    {Tablas_Campos.importeOperaciones},
                                                    {Tablas_Campos.importeTrimestre1},
                                                    {Tablas_Campos.importeTrimestre2},
                                                    {Tablas_Campos.importeTrimestre3},
                                                    {Tablas_Campos.importeTrimestre4},

                                                    {Tablas_Campos.importeTransmisiones},
                                                    {Tablas_Campos.importeTransmisiones1},
                                                    {Tablas_Campos.importeTransmisiones2},
                                                    {Tablas_Campos.importeTransmisiones3},
                                                    {Tablas_Campos.importeTransmisiones4},

                                                    {Tablas_Campos.ejercicioCobro},
                                                    {Tablas_Campos.importeCobroMetalico},
                                                    {Tablas_Campos.idCliente},
                                                    {Tablas_Campos.idProveedor},
                                                    {Tablas_Campos.nifDeclarado},
                                                    {Tablas_Campos.nifRepresentanteLegal},
                                                    {Tablas_Campos.codigoProvincia},
                                                    {Tablas_Campos.codigoPais},
                                                    {Tablas_Campos.claveOperacion},
                                                    {Tablas_Campos.operacionSeguro},
                                                    {Tablas_Campos.arrendamientoLocal},
                                                    {Tablas_Campos.tipoHoja}
                                                )
                                                OUTPUT INSERTED.{Tablas_Campos.id}
                                                VALUES
                                                (
                                                    @{Tablas_Campos.idModelo347Cabecera},
                                                    @{Tablas_Campos.codigo},
                                                    @{Tablas_Campos.importeCriterioCaja},
                                                    @{Tablas_Campos.depositoNoAduanero},
                                                    @{Tablas_Campos.inversionSujetoPasivo},
                                                    @{Tablas_Campos.operacionCriterioCaja},
                                                    @{Tablas_Campos.nifOperadorComunitario},

                                                    @{Tablas_Campos.importeOperaciones},
                                                    @{Tablas_Campos.importeTrimestre1},
                                                    @{Tablas_Campos.importeTrimestre2},
                                                    @{Tablas_Campos.importeTrimestre3},
                                                    @{Tablas_Campos.importeTrimestre4},

                                                    @{Tablas_Campos.importeTransmisiones},
                                                    @{Tablas_Campos.importeTransmisiones1},
                                                    @{Tablas_Campos.importeTransmisiones2},
                                                    @{Tablas_Campos.importeTransmisiones3},
                                                    @{Tablas_Campos.importeTransmisiones4},

                                                    @{Tablas_Campos.ejercicioCobro},
                                                    @{Tablas_Campos.importeCobroMetalico},
                                                    @{Tablas_Campos.idCliente},
                                                    @{Tablas_Campos.idProveedor},
                                                    @{Tablas_Campos.nifDeclarado},
                                                    @{Tablas_Campos.nifRepresentanteLegal},
                                                    @{Tablas_Campos.codigoProvincia},
                                                    @{Tablas_Campos.codigoPais},
                                                    @{Tablas_Campos.claveOperacion},
                                                    @{Tablas_Campos.operacionSeguro},
                                                    @{Tablas_Campos.arrendamientoLocal},
                                                    @{Tablas_Campos.tipoHoja}
                                                )";

                    // Same values and null handling as in the UPDATE, without @id, because the new
                    // id comes back from the OUTPUT clause.
                    object[] arr_Parametros = new object[]
                    {
                        new SqlParameter("@"+Tablas_Campos.idModelo347Cabecera, mdl_BBDD.idModelo347Cabecera),
                        new SqlParameter("@"+Tablas_Campos.codigo, mdl_BBDD.codigo),
                        new SqlParameter("@"+Tablas_Campos.importeCriterioCaja, mdl_BBDD.importeCriterioCaja == null?DBNull.Value:(object)mdl_BBDD.importeCriterioCaja),
                        new SqlParameter("@"+Tablas_Campos.depositoNoAduanero, mdl_BBDD.depositoNoAduanero == null?DBNull.Value:(object)mdl_BBDD.depositoNoAduanero),
                        new SqlParameter("@"+Tablas_Campos.inversionSujetoPasivo, mdl_BBDD.inversionSujetoPasivo == null?DBNull.Value:(object)mdl_BBDD.inversionSujetoPasivo),
                        new SqlParameter("@"+Tablas_Campos.operacionCriterioCaja, mdl_BBDD.operacionCriterioCaja == null?DBNull.Value:(object)mdl_BBDD.operacionCriterioCaja),
                        new SqlParameter("@"+Tablas_Campos.nifOperadorComunitario, mdl_BBDD.nifOperadorComunitario == null?DBNull.Value:(object)mdl_BBDD.nifOperadorComunitario),

                        new SqlParameter("@"+Tablas_Campos.importeOperaciones, mdl_BBDD.importeOperaciones),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre1, mdl_BBDD.importeTrimestre1 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre1),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre2, mdl_BBDD.importeTrimestre2 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre2),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre3, mdl_BBDD.importeTrimestre3 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre3),
                        new SqlParameter("@"+Tablas_Campos.importeTrimestre4, mdl_BBDD.importeTrimestre4 == null?DBNull.Value:(object)mdl_BBDD.importeTrimestre4),

                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones, mdl_BBDD.importeTransmisiones == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones1, mdl_BBDD.importeTransmisiones1 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones1),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones2, mdl_BBDD.importeTransmisiones2 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones2),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones3, mdl_BBDD.importeTransmisiones3 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones3),
                        new SqlParameter("@"+Tablas_Campos.importeTransmisiones4, mdl_BBDD.importeTransmisiones4 == null?DBNull.Value:(object)mdl_BBDD.importeTransmisiones4),

                        new SqlParameter("@"+Tablas_Campos.ejercicioCobro, mdl_BBDD.ejercicioCobro == null?DBNull.Value:(object)mdl_BBDD.ejercicioCobro),
                        new SqlParameter("@"+Tablas_Campos.importeCobroMetalico, mdl_BBDD.importeCobroMetalico == null?DBNull.Value:(object)mdl_BBDD.importeCobroMetalico),
                        new SqlParameter("@"+Tablas_Campos.idCliente, mdl_BBDD.idCliente == null?DBNull.Value:(object)mdl_BBDD.idCliente),
                        new SqlParameter("@"+Tablas_Campos.idProveedor, mdl_BBDD.idProveedor == null?DBNull.Value:(object)mdl_BBDD.idProveedor),
                        new SqlParameter("@"+Tablas_Campos.nifDeclarado, mdl_BBDD.nifDeclarado == null?DBNull.Value:(object)mdl_BBDD.nifDeclarado),
                        new SqlParameter("@"+Tablas_Campos.nifRepresentanteLegal, mdl_BBDD.nifRepresentanteLegal == null?DBNull.Value:(object)mdl_BBDD.nifRepresentanteLegal),
                        new SqlParameter("@"+Tablas_Campos.codigoProvincia, mdl_BBDD.codigoProvincia == null?DBNull.Value:(object)mdl_BBDD.codigoProvincia),
                        new SqlParameter("@"+Tablas_Campos.codigoPais, mdl_BBDD.codigoPais == null?DBNull.Value:(object)mdl_BBDD.codigoPais),
                        new SqlParameter("@"+Tablas_Campos.claveOperacion, mdl_BBDD.claveOperacion == null?DBNull.Value:(object)mdl_BBDD.claveOperacion),
                        new SqlParameter("@"+Tablas_Campos.operacionSeguro, mdl_BBDD.operacionSeguro == null?DBNull.Value:(object)mdl_BBDD.operacionSeguro),
                        new SqlParameter("@"+Tablas_Campos.arrendamientoLocal, mdl_BBDD.arrendamientoLocal == null?DBNull.Value:(object)mdl_BBDD.arrendamientoLocal),
                        new SqlParameter("@"+Tablas_Campos.tipoHoja, mdl_BBDD.tipoHoja == null?DBNull.Value:(object)mdl_BBDD.tipoHoja)
                    };

                    // Single expects exactly one row from the OUTPUT clause and throws if none or
                    // more come back.
                    obj_INTERNO_ValorDevuelto_Modelo.Id = dbSelsaroEntities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // The generated id is copied onto mdl_BBDD so the audit after-image carries
                    // it. The caller's mdl keeps its old id, and the caller must read Id from the
                    // returned object.
                    mdl_BBDD.id = obj_INTERNO_ValorDevuelto_Modelo.Id;
                }

                // The audit write uses this method's context and records the before and after
                // images together with whether it was an insert or an update.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Modelo347Lineas), mdl_Grabar_Trazabilidad, mdl_BBDD, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, dbSelsaroEntities);
            }
            catch (Exception e)
            {
                // Without a separate Control_Errores branch, an error already wrapped by
                // Obtener_Modelo_Por_Id is wrapped again here.
                throw new Control_Errores("", e, nameof(CTA_Modelo347Lineas_Datos) + "/" + nameof(Grabar), true);
            }
            finally
            {
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Metodo Grabar múltiple
        /// </summary>
        /// <param name="_lst"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_ValorDevuelto_Modelo</returns>
        public INTERNO_ValorDevuelto_Modelo GrabarMultiple(List<CTA_Modelo347Lineas> _lst)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // One context carries every batch and the audit write. A null list makes the
                // Select below throw, and the catch wraps that as a Control_Errores.
                dbSelsaroEntities = new Selsaro_Entities();
                dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                // Every line is treated as new, with no lookup of existing ids, so all rows are
                // inserted.
                obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;

                // The INSERTs are sent in batches of ten statements per command. For example, 25
                // lines give three commands of 10, 10 and 5 statements.
                int tamanioSubconjunto = 10;
                // This sequence is lazy. Each Count() and Skip/Take rebuilds the statements, so
                // ObtenerInsert runs again on every loop pass.
                IEnumerable<string> sqlStatements = _lst.Select(e => ObtenerInsert(e));

                // Reused for each batch's text, so after the loop it holds only the last batch.
                string str_SQL = "";
                // i steps by the batch size. With three lines, only i = 0 runs, and one command
                // carries all three statements. An empty list makes Count() zero, so no command
                // runs, yet the audit entry below is still written.
                for (var i = 0; i < sqlStatements.Count(); i += tamanioSubconjunto)
                {
                    // Each statement ends with ";", and they are joined with newlines into one
                    // command text.
                    str_SQL = sqlStatements.Skip(i).Take(tamanioSubconjunto).Aggregate("", (acc, curr) => acc += $"\n{curr}");

                    // Each batch is its own command, with no transaction opened in this method.
                    // Batches already sent remain when a later one fails.
                    dbSelsaroEntities.Database.ExecuteSqlCommand(str_SQL);
                }

                // The bulk save writes a single audit entry with empty before and after values,
                // not one entry per line.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(string), "", "", obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, dbSelsaroEntities);
            }
            catch (Exception e)
            {
                throw new Control_Errores("", e, nameof(CTA_Modelo347Lineas_Datos) + "/" + nameof(Grabar), true);
            }
            finally
            {
                dbSelsaroEntities.Database.Connection.Close();
                dbSelsaroEntities.Dispose();
            }
            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Metodo ObtenerInsert
        /// </summary>
        /// <param name="mdl"></param>
        /// <returns>Retorna un string con la sentencia INSERT</returns>
        private string ObtenerInsert(CTA_Modelo347Lineas mdl)
        {
            // Slots 1 to 29 name the columns, and slots 30 to 58 give the literal values in the
            // same order, so a column added to one list must go at the same position in the other.
            // No id column and no OUTPUT clause appear, so the database assigns the ids and none
            // come back to GrabarMultiple. For example, codigo A1 becomes 'A1' and a missing
            // amount becomes NULL.
            string str_SQL = string.Format(@" INSERT INTO {0}
                                            (
                                                {1},
                                                {2},
                                                {3},
                                                {4},
                                                {5},
                                                {6},
                                                {7},

                                                {8},
                                                {9},
                                                {10},
                                                {11},
                                                {12},

                                                {13},
                                                {14},
                                                {15},
                                                {16},
                                                {17},

                                                {18},
                                                {19},
                                                {20},
                                                {21},
                                                {22},
                                                {23},
                                                {24},
                                                {25},
                                                {26},
                                                {27},
                                                {28},
                                                {29}
                                            )
                                            VALUES
                                            (
                                                {30},
                                                {31},
                                                {32},
                                                {33},
                                                {34},
                                                {35},
                                                {36},

                                                {37},
                                                {38},
                                                {39},
                                                {40},
                                                {41},

                                                {42},
                                                {43},
                                                {44},
                                                {45},
                                                {46},

                                                {47},
                                                {48},
                                                {49},
                                                {50},
                                                {51},
                                                {52},
                                                {53},
                                                {54},
                                                {55},
                                                {56},
                                                {57},
                                                {58}
                                            );",
                                       nameof(CTA_Modelo347Lineas),
                                       nameof(Tablas_Campos.idModelo347Cabecera),
                                       nameof(Tablas_Campos.codigo),
                                       nameof(Tablas_Campos.importeCriterioCaja),
                                       nameof(Tablas_Campos.depositoNoAduanero),
                                       nameof(Tablas_Campos.inversionSujetoPasivo),
                                       nameof(Tablas_Campos.operacionCriterioCaja),
                                       nameof(Tablas_Campos.nifOperadorComunitario),

                                       nameof(Tablas_Campos.importeOperaciones),
                                       nameof(Tablas_Campos.importeTrimestre1),
                                       nameof(Tablas_Campos.importeTrimestre2),
                                       nameof(Tablas_Campos.importeTrimestre3),
                                       nameof(Tablas_Campos.importeTrimestre4),

                                       nameof(Tablas_Campos.importeTransmisiones),
                                       nameof(Tablas_Campos.importeTransmisiones1),
                                       nameof(Tablas_Campos.importeTransmisiones2),
                                       nameof(Tablas_Campos.importeTransmisiones3),
                                       nameof(Tablas_Campos.importeTransmisiones4),

                                       nameof(Tablas_Campos.ejercicioCobro),
                                       nameof(Tablas_Campos.importeCobroMetalico),
                                       nameof(Tablas_Campos.idCliente),
                                       nameof(Tablas_Campos.idProveedor),
                                       nameof(Tablas_Campos.nifDeclarado),
                                       nameof(Tablas_Campos.nifRepresentanteLegal),
                                       nameof(Tablas_Campos.codigoProvincia),
                                       nameof(Tablas_Campos.codigoPais),
                                       nameof(Tablas_Campos.claveOperacion),
                                       nameof(Tablas_Campos.operacionSeguro),
                                       nameof(Tablas_Campos.arrendamientoLocal),
                                       nameof(Tablas_Campos.tipoHoja),

                                       NumSQL(mdl.idModelo347Cabecera),
                                       StrSQL(mdl.codigo),
                                       NumSQL(mdl.importeCriterioCaja),
                                       StrSQL(mdl.depositoNoAduanero),
                                       StrSQL(mdl.inversionSujetoPasivo),
                                       StrSQL(mdl.operacionCriterioCaja),
                                       StrSQL(mdl.nifOperadorComunitario),

                                       NumSQL(mdl.importeOperaciones),
                                       NumSQL(mdl.importeTrimestre1),
                                       NumSQL(mdl.importeTrimestre2),
                                       NumSQL(mdl.importeTrimestre3),
                                       NumSQL(mdl.importeTrimestre4),

                                       NumSQL(mdl.importeTransmisiones),
                                       NumSQL(mdl.importeTransmisiones1),
                                       NumSQL(mdl.importeTransmisiones2),
                                       NumSQL(mdl.importeTransmisiones3),
                                       NumSQL(mdl.importeTransmisiones4),

                                       StrSQL(mdl.ejercicioCobro),
                                       NumSQL(mdl.importeCobroMetalico),
                                       NumSQL(mdl.idCliente),
                                       NumSQL(mdl.idProveedor),
                                       StrSQL(mdl.nifDeclarado),
                                       StrSQL(mdl.nifRepresentanteLegal),
                                       StrSQL(mdl.codigoProvincia),
                                       StrSQL(mdl.codigoPais),
                                       StrSQL(mdl.claveOperacion),
                                       StrSQL(mdl.operacionSeguro),
                                       StrSQL(mdl.arrendamientoLocal),
                                       StrSQL(mdl.tipoHoja)
                                 );

            // This collapses runs of spaces and strips line breaks, so each statement becomes one
            // line. It is applied to the whole text, including the literal values.
            return string.Join(" ", str_SQL.Split(' ').Where(e => !string.IsNullOrEmpty(e)))
                .Replace("\r\n", "").Replace("\n", "").Replace("\r", "");
        }

        /// <summary>
        /// Metodo StrSQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns>Retorna un string con el literal SQL del valor</returns>
        private string StrSQL(string valor)
        {
            // Single quotes are doubled inside the literal. For example, O'Neil becomes 'O''Neil'.
            // A null value becomes the keyword NULL without quotes.
            return valor != null ? string.Format(@"'{0}'", valor.Replace("'", "''")) : "NULL";
        }

        /// <summary>
        /// Metodo NumSQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns>Retorna un string con el literal SQL del valor</returns>
        private string NumSQL(decimal? valor)
        {
            // ToString follows the current culture. A decimal comma is turned into a point for
            // SQL, so 1234,56 becomes 1234.56. A missing value becomes NULL.
            return valor.HasValue ? string.Format(@"{0}", valor.ToString().Replace(",", ".")) : "NULL";
        }

        /// <summary>
        /// Metodo NumSQL
        /// </summary>
        /// <param name="valor"></param>
        /// <returns>Retorna un string con el literal SQL del valor</returns>
        private string NumSQL(long? valor)
        {
            // A long prints without group separators under default formatting, so the comma
            // replacement leaves the digits as they are: 42 becomes 42, and null becomes NULL.
            return valor.HasValue ? string.Format(@"{0}", valor.ToString().Replace(",", ".")) : "NULL";
        }
        #endregion

        #region BORRAR

        /// <summary>
        /// Metodo Borrar
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_ValorDevuelto_Modelo</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            // The result is preset to a deletion and to success before any work starts. Id is
            // assigned only after the delete path has run, just before Complete.
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;

            // Only the 547 branch below sets this flag. It switches the method from the hard
            // delete to the fechaBorrado update.
            bool bol_FechaBorradoActualizadaPorId = false;

            // The whole removal runs in one ambient transaction. The existence check, the DELETE,
            // the fallback UPDATE and both audit writes commit together, and only when Complete is
            // reached. If an exception leaves the scope, nothing is kept.
            using (var Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // This context runs the DELETE, the fallback UPDATE and the audit writes, all
                    // inside the ambient transaction opened above.
                    dbSelsaroEntities = new Selsaro_Entities();
                    dbSelsaroEntities.Configuration.LazyLoadingEnabled = false;

                    //Verifica que el registro exista, y extrae todo el objeto, y guarda los datos para meterlos en la trazabilidad.
                    CTA_Modelo347Lineas mdl_BBDD = this.Obtener_Modelo_Por_Id(_lng_id, false, false);
                    // An unknown id is not an error. Nothing is deleted or audited, Id is still
                    // set to the requested id and the scope completes, so the result does not show
                    // whether a row existed.
                    if (mdl_BBDD != null)
                    {
                        #region Borro el registro

                        try
                        {
                            // Table and column are written literally here, not through nameof as
                            // in most statements of this class, so a renamed column must also be
                            // changed in this text and in the fallback UPDATE.
                            string str_SQLDelete = " DELETE FROM  CTA_Modelo347Lineas WHERE id=@id";

                            object[] arr_Parametros = new object[]
                            {
                                new SqlParameter("@id", _lng_id),
                            };

                            // If a constraint rejects this DELETE, the exception jumps straight to
                            // the catch. The audit call just below therefore runs only when the
                            // row was actually removed.
                            dbSelsaroEntities.Database.ExecuteSqlCommand(str_SQLDelete, arr_Parametros);

                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Modelo347Lineas), null, mdl_BBDD, Enumerados.G_ENUM_TIPOACCION.Borrar, dbSelsaroEntities);
                        }
                        catch (Exception ex)
                        {
                            // GetBaseException reaches the innermost exception, because Entity
                            // Framework can wrap the SqlException. Only the first error in the
                            // collection decides what happens next.
                            System.Data.SqlClient.SqlException SqlException = ex.GetBaseException() as System.Data.SqlClient.SqlException;
                            if (SqlException != null)
                            {
                                if (SqlException.Errors.Count > 0)
                                {
                                    switch (SqlException.Errors[0].Number)
                                    {
                                        // SQL Server error 547 is a constraint conflict, typically
                                        // another row referencing this one. Instead of failing,
                                        // the flag routes the method to the soft-delete path
                                        // below.
                                        case 547: // Foreign Key violation
                                            bol_FechaBorradoActualizadaPorId = true;
                                            break;
                                        default:
                                            // Any other SQL error is rethrown unchanged and rolls
                                            // back the whole scope.
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                // Exceptions not rooted in SqlClient are rethrown as well, so only
                                // the 547 case is absorbed.
                                throw;
                            }
                        }
                        #endregion

                        #region Si salta constraint, actualizo la fechaBorrado
                        // This runs only when the hard delete was refused by a constraint. The row
                        // is marked with fechaBorrado instead of being removed, and is audited as
                        // a deletion the same way.
                        if (bol_FechaBorradoActualizadaPorId)
                        {
                            // fechaBorrado receives DateTime.Now, the local clock of the machine
                            // running this code, not a time taken on the database server.
                            string str_SQLActualizar = " UPDATE CTA_Modelo347Lineas SET fechaBorrado=@fechaBorrado  WHERE id=@id";

                            object[] arr_Parametros = new object[]
                            {
                                new SqlParameter("@fechaBorrado", DateTime.Now),
                                new SqlParameter("@id", _lng_id),
                            };

                            // This UPDATE commits together with the rest of the scope, and only if
                            // Complete is reached.
                            dbSelsaroEntities.Database.ExecuteSqlCommand(str_SQLActualizar, arr_Parametros);

                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_Modelo347Lineas), null, mdl_BBDD, Enumerados.G_ENUM_TIPOACCION.Borrar, dbSelsaroEntities);
                        }
                        #endregion
                    }

                    obj_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;

                    // Complete must stay last in the try. Any exception raised before it leaves
                    // the scope uncommitted when it is disposed.
                    Transaccion.Complete();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Borrar), true);
                }
                finally
                {
                    dbSelsaroEntities.Database.Connection.Close();
                    dbSelsaroEntities.Dispose();
                    // The using block also disposes the scope, so this call is a second Dispose on
                    // the same object.
                    Transaccion.Dispose();
                }
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Metodo Borrar
        /// </summary>
        /// <param name="_mdl_obj"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_ValorDevuelto_Modelo</returns>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;

            // The argument must be a List<long>. The cast sits outside the try, so any other type
            // throws InvalidCastException without being wrapped in Control_Errores.
            List<long> lst_Ids = (List<long>)_mdl_obj;

            // A null or empty list skips the scope entirely, and the method returns the preset
            // result with no Id assigned.
            if (lst_Ids != null && lst_Ids.Count > 0)
            {
                // The ids are turned into the text of the IN list and placed directly in the
                // statement, so the whole list goes in one DELETE.
                string str_IdsFormado = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_Ids);

                // All ids go into one DELETE inside the scope, so the listed rows are removed
                // together or, on error, not at all.
                using (var Transaccion = new TransactionScope(TransactionScopeOption.Required))
                {
                    try
                    {
                        // Unlike the single delete, this path does not read the rows first and
                        // writes no audit entry.
                        dbSelsaroEntities = new Selsaro_Entities();

                        try
                        {
                            //Borro todas.
                            string strSql = string.Format(@"DELETE FROM {0}
                                                    WHERE {1} in ( {2} )",
                                                    nameof(CTA_Modelo347Lineas),
                                                    Tablas_Campos.id,
                                                    str_IdsFormado
                                                    );

                            // Ids with no row simply match nothing. A constraint conflict on any
                            // listed row fails the whole statement, and this path has no
                            // fechaBorrado fallback.
                            dbSelsaroEntities.Database.ExecuteSqlCommand(strSql);
                        }
                        catch (Exception) { throw; }

                        // Complete follows the DELETE directly. When an exception skips it,
                        // disposing the scope rolls the work back.
                        Transaccion.Complete();
                    }
                    catch (Control_Errores)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Borrar), true);
                    }
                    finally
                    {
                        dbSelsaroEntities.Database.Connection.Close();
                        dbSelsaroEntities.Dispose();
                        Transaccion.Dispose();
                    }
                }

            }

            // No Id is set on this path, so the caller gets only the action type and the success
            // flag.
            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Metodo BorrarPorIdsCabecera
        /// </summary>
        /// <param name="_lst_ids"></param>
        /// <returns>Retorna un objeto del tipo INTERNO_ValorDevuelto_Modelo</returns>
        public INTERNO_ValorDevuelto_Modelo BorrarPorIdsCabecera(List<long> _lst_ids)
        {
            Selsaro_Entities dbSelsaroEntities = null;
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;

            // The null-conditional makes a null list behave like an empty one, so no statement is
            // run.
            if (_lst_ids?.Count > 0)
            {
                // The header ids are formatted into the IN list by the same helper that formats
                // line ids.
                string str_IdsFormado = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);

                // Unlike Borrar(long), this method and the list delete do not read rows first, do
                // not catch constraint conflicts, and write no audit entry.
                using (var Transaccion = new TransactionScope(TransactionScopeOption.Required))
                {
                    try
                    {
                        dbSelsaroEntities = new Selsaro_Entities();

                        try
                        {
                            //Borro todas.
                            string strSql = string.Format(@"DELETE FROM {0}
                                                WHERE {1} IN ( {2} )",
                                                nameof(CTA_Modelo347Lineas),
                                                Tablas_Campos.idModelo347Cabecera,
                                                str_IdsFormado
                                                );

                            // Every line whose idModelo347Cabecera is in the list is removed, for
                            // example all lines of headers 4 and 9 at once. A header with no lines
                            // simply matches nothing.
                            dbSelsaroEntities.Database.ExecuteSqlCommand(strSql);
                        }
                        catch (Exception) { throw; }

                        Transaccion.Complete();
                    }
                    catch (Control_Errores)
                    {
                        throw;
                    }
                    catch (Exception e)
                    {
                        throw new Control_Errores("", e, nameof(CTA_Conceptos_Datos) + "/" + nameof(Borrar), true);
                    }
                    finally
                    {
                        dbSelsaroEntities.Database.Connection.Close();
                        dbSelsaroEntities.Dispose();
                        Transaccion.Dispose();
                    }
                }

            }

            // As in the list delete, no Id is set, and the success flag stays at its preset value.
            return obj_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region METODOS AUXILIARES

        /// <summary>
        /// Metodo Obtener_Consulta_Para_Listado
        /// </summary>
        /// <param name="columnas"></param>
        /// <returns>Retorna un string con la consulta SQL</returns>
        private string Obtener_Consulta_Para_Listado(string columnas = null)
        {
            // Slots 0 to 59 are thirty table.column pairs of the line table. Slot 60 holds
            // optional extra columns and slot 61 is the FROM table. Callers append their JOINs and
            // WHERE after this text, so it must end at FROM.
            string str_SQL = string.Format(@"
                SELECT
                    {0}.{1},
                    {2}.{3},
                    {4}.{5},
                    {6}.{7},
                    {8}.{9},
                    {10}.{11},
                    {12}.{13},
                    {14}.{15},
                    {16}.{17},
                    {18}.{19},
                    {20}.{21},
                    {22}.{23},
                    {24}.{25},
                    {26}.{27},
                    {28}.{29},
                    {30}.{31},
                    {32}.{33},
                    {34}.{35},
                    {36}.{37},
                    {38}.{39},
                    {40}.{41},
                    {42}.{43},
                    {44}.{45},
                    {46}.{47},
                    {48}.{49},
                    {50}.{51},
                    {52}.{53},
                    {54}.{55},
                    {56}.{57},
                    {58}.{59}
                    {60}
                FROM  {61}
            ",
                //Tablas y campos
                nameof(CTA_Modelo347Lineas), Tablas_Campos.id,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.idModelo347Cabecera,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.idCliente,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.idProveedor,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.codigo,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.nifDeclarado,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.nifRepresentanteLegal,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.tipoHoja,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.codigoProvincia,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.codigoPais,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.claveOperacion,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeOperaciones,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.arrendamientoLocal,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeCobroMetalico,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTransmisiones,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.ejercicioCobro,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTrimestre1,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTrimestre2,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTrimestre3,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTrimestre4,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTransmisiones1,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTransmisiones2,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTransmisiones3,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeTransmisiones4,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.nifOperadorComunitario,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.operacionCriterioCaja,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.inversionSujetoPasivo,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.depositoNoAduanero,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.operacionSeguro,
                nameof(CTA_Modelo347Lineas), Tablas_Campos.importeCriterioCaja,
                !string.IsNullOrEmpty(columnas)? $", {columnas}" : "",
                nameof(CTA_Modelo347Lineas)
            );

            // Example: with columnas set to X.a as b, the last line column is followed by ", X.a
            // as b" and then FROM CTA_Modelo347Lineas. With null or empty columnas, only the
            // thirty line columns remain.
            return str_SQL;
        }
        #endregion

    }
}
