/*
 * Reads and writes rows of the CTA_PredefinidosLineas table through raw SQL on a Selsaro_Entities
 * context, opening a fresh context for each public call and closing it in finally. The listing
 * readers fill an instance field from a LEFT JOIN query and then return that field. Obtener and
 * Obtener_Volcado load lines first, then start worker threads that write related records into
 * shared instance fields, and poll a flag array until every worker reports done.
 * Obtener_Modelo_Por_Id and the model listing read without the fechaBorrado filter. Grabar and
 * Borrar build on them to choose between insert and update, or between a hard delete and a marked
 * one, and write an audit record through the same context as the change.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Each public call opens and disposes its own context, but results pass through instance
    /// fields, so an instance holds the outcome of its most recent calls. Nested calls, such as
    /// Grabar calling Obtener_Modelo_Por_Id, run a second context alongside the outer one.
    /// </summary>
    public class CTA_PredefinidosLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Keeps the rows of the most recent listing query between calls. A later query replaces
        /// the whole list and never appends to it.
        /// </summary>
        private List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = null;

        /// <summary>
        /// Lists every line that is not marked deleted. The result is null, not an empty list, when
        /// there are no rows.
        /// </summary>
        public override List<object> Obtener_Listado(
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities Selsaro_Entities;
            List<object> lst_Modelo;
            lst_Modelo = null;
            // The context starts as null so that the finally block can refer to it. It is assigned
            // on the first line of the try.
            Selsaro_Entities = null;
            // Control_Errores is rethrown unchanged, so an error already wrapped deeper down, for
            // example in ConsultaRellenar_Listado, is not wrapped twice. Any other exception is
            // wrapped with this method's path before it leaves.
            try
            {
                // A new context for this call only. It is closed and disposed in finally on every
                // path, whether the query succeeds or throws.
                Selsaro_Entities = new Selsaro_Entities();
                // With lazy loading off, navigation properties are never loaded on access. Related
                // data only appears where this class fills it.
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The shared company ids are looked up by the entity type name, but only the
                // selected company and exercise are passed on to the query.
                List<long> lst_idEmpresasRelacionas = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosLineas).Name);

                // Passing -1 as the id and null as the id list selects every line.
                ConsultaRellenar_Listado(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, lst_idEmpresasRelacionas, _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // ToList never yields null, so in practice only the Count test decides. Zero rows
                // skip the copy and leave lst_Modelo at its initial null.
                if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count() > 0)
                {
                    // Cast<object> builds a new list typed as object, as the base signature
                    // requires. It holds the same row objects, because casting reference types
                    // does not copy them.
                    lst_Modelo = g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener_Listado", true); }
            finally
            {
                // Closing the connection explicitly before Dispose ends the ADO connection that
                // raw SqlQuery opened.
                Selsaro_Entities.Database.Connection.Close();
                // The list returned below was already materialised by ToList, so it stays usable
                // after the context is disposed.
                Selsaro_Entities.Dispose();
            }

            // The field still holds the same rows after this return, until the next listing query
            // replaces them.
            return lst_Modelo;
        }

        /// <summary>
        /// Despite the name, this returns a List&lt;object&gt; holding at most the one line that
        /// matches _lng_id, or null when that line is missing or marked deleted.
        /// </summary>
        public override object Obtener_RegistroListado(
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<string> _lst_CamposConRelacionABuscar,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo,
        long _lng_id,
        List<long> _lst_ids)
        {
            Selsaro_Entities Selsaro_Entities;
            object mdl_Modelo;
            mdl_Modelo = null;
            Selsaro_Entities = null;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // The shared company list is built here in the same way as in Obtener_Listado and
                // handed to the query method unchanged.
                List<long> lst_idEmpresasRelacionas = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.CTA_PredefinidosLineas).Name);

                // The caller's _lng_id and _lst_ids choose the filter. An id above -1 wins, then a
                // non-empty id list, and otherwise every line is selected. For example, _lng_id 42
                // gives id = @id with @id set to 42. _lng_id -1 with ids 3 and 5 gives an IN
                // filter built from 3 and 5.
                ConsultaRellenar_Listado(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, lst_idEmpresasRelacionas, _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                // As in the listing, zero matching rows leave the result null.
                if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count() > 0)
                {
                    // When _lng_id is -1 and _lst_ids holds several ids, this list has one entry
                    // per matching line, so it can contain more than one element.
                    mdl_Modelo = g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener_RegistroListado", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
            // The result is null when the filter matched nothing.
            return mdl_Modelo;
        }

        /// <summary>
        /// Runs the shared listing query and fills
        /// g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo. The caller owns the context and
        /// disposes it.
        /// </summary>
        protected override void ConsultaRellenar_Listado(
        Selsaro_Entities _obj_Selsaro_Entities,
        long _lng_idEmpresaSeleccionada,
        long _lng_idEjercicioActual,
        List<long> _lst_idEmpresasRelacionas,
        List<string> _lst_CamposConRelacionABuscar,
        long _lng_id,
        List<long> _lst_ids,
        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,
        List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // The WHERE tail is chosen in one expression. An id above -1 filters on that id.
            // Otherwise a non-empty _lst_ids becomes an IN list built by Funciones. Otherwise 1 =
            // 1 adds no filter. For example, _lng_id 7 yields id = @id with @id carrying 7, and
            // _lng_id -1 with a null list yields every line not marked deleted. Only the filter
            // text varies, and the column aliases must keep matching the properties of
            // INTERNO_CTA_PredefinidosLineas_Listado_Modelo, which SqlQuery fills by column name.
            try
            {
                // The LEFT JOINs keep lines whose optional links are empty, and then the linked
                // columns come back null. The linked fechaBorrado columns are returned so callers
                // can show links to records that have been marked deleted. Concepts are joined
                // three times under the aliases AUX_1 to AUX_3, one per concept slot.
                string str_SQL = " SELECT id = CTA_PredefinidosLineas.id,debeHaber = CTA_PredefinidosLineas.debeHaber,conceptoFijo = CTA_PredefinidosLineas.conceptoFijo,signoPositivo = CTA_PredefinidosLineas.signoPositivo,noBuscarenCuenta = CTA_PredefinidosLineas.noBuscarenCuenta,repetir = CTA_PredefinidosLineas.repetir,acumulado = CTA_PredefinidosLineas.acumulado,linea = CTA_PredefinidosLineas.linea,idDepartamento = CTA_PredefinidosLineas.idDepartamento,idMayor = CTA_PredefinidosLineas.idMayor,idPredefinidoAuxiliar = CTA_PredefinidosLineas.idPredefinidoAuxiliar,idPredefinidoConcepto_1 = CTA_PredefinidosLineas.idPredefinidoConcepto_1,idPredefinidoConcepto_2 = CTA_PredefinidosLineas.idPredefinidoConcepto_2,idPredefinidoConcepto_3 = CTA_PredefinidosLineas.idPredefinidoConcepto_3,idPredefinidoCuenta = CTA_PredefinidosLineas.idPredefinidoCuenta,idPredefinidoEntidad = CTA_PredefinidosLineas.idPredefinidoEntidad,idPredefinidoImporte = CTA_PredefinidosLineas.idPredefinidoImporte,PredefinidosAuxiliar_Codigo = CTA_PredefinidosAuxiliares.codigo,PredefinidosAuxiliar_Descripcion = CTA_PredefinidosAuxiliares.descripcion,PredefinidosAuxiliar_FechaBorrado = CTA_PredefinidosAuxiliares.fechaBorrado,PredefinidosConceptos1_Codigo = AUX_1.codigo,PredefinidosConceptos1_Descripcion = AUX_1.descripcion,PredefinidosConceptos1_FechaBorrado = AUX_1.fechaBorrado,PredefinidosConceptos2_Codigo = AUX_2.codigo,PredefinidosConceptos2_Descripcion = AUX_2.descripcion,PredefinidosConceptos2_FechaBorrado = AUX_2.fechaBorrado,PredefinidosConceptos3_Codigo = AUX_3.codigo,PredefinidosConceptos3_Descripcion = AUX_3.descripcion,PredefinidosConceptos3_FechaBorrado = AUX_3.fechaBorrado,PredefinidosCuentas_Codigo = CTA_PredefinidosCuentas.codigo,PredefinidosCuentas_Descripcion = CTA_PredefinidosCuentas.descripcion,PredefinidosCuentas_FechaBorrado = CTA_PredefinidosCuentas.fechaBorrado,PredefinidosEntidad_Codigo = CTA_PredefinidosEntidades.codigo,PredefinidosEntidad_Descripcion = CTA_PredefinidosEntidades.descripcion,PredefinidosEntidad_FechaBorrado = CTA_PredefinidosEntidades.fechaBorrado,PredefinidosImporte_Codigo = CTA_PredefinidosImportes.codigo,PredefinidosImporte_Descripcion = CTA_PredefinidosImportes.descripcion,PredefinidosImporte_FechaBorrado = CTA_PredefinidosImportes.fechaBorrado,Mayor_Codigo = CTA_Mayor.codigo,Mayor_Descripcion = CTA_Mayor.descripcion,Mayor_FechaBorrado = CTA_Mayor.fechaBorrado,Departamento_Codigo = CTA_Departamentos.codigo,Departamento_Descripcion = CTA_Departamentos.descripcion,Departamento_FechaBorrado = CTA_Departamentos.fechaBorrado FROM CTA_PredefinidosLineas LEFT JOIN CTA_PredefinidosAuxiliares ON CTA_PredefinidosLineas.idPredefinidoAuxiliar=CTA_PredefinidosAuxiliares.id LEFT JOIN CTA_PredefinidosConceptos AS AUX_1 ON CTA_PredefinidosLineas.idPredefinidoConcepto_1=AUX_1.id LEFT JOIN CTA_PredefinidosConceptos AS AUX_2 ON CTA_PredefinidosLineas.idPredefinidoConcepto_2=AUX_2.id LEFT JOIN CTA_PredefinidosConceptos AS AUX_3 ON CTA_PredefinidosLineas.idPredefinidoConcepto_3=AUX_3.id LEFT JOIN CTA_PredefinidosCuentas ON CTA_PredefinidosLineas.idPredefinidoCuenta=CTA_PredefinidosCuentas.id LEFT JOIN CTA_PredefinidosEntidades ON CTA_PredefinidosLineas.idPredefinidoEntidad=CTA_PredefinidosEntidades.id LEFT JOIN CTA_PredefinidosImportes ON CTA_PredefinidosLineas.idPredefinidoImporte=CTA_PredefinidosImportes.id LEFT JOIN CTA_Mayor ON CTA_PredefinidosLineas.idMayor=CTA_Mayor.id LEFT JOIN CTA_Departamentos ON CTA_PredefinidosLineas.idDepartamento=CTA_Departamentos.id WHERE CTA_PredefinidosLineas.fechaBorrado IS null AND " +
                (_lng_id > -1 ? "CTA_PredefinidosLineas.id = @id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosLineas.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1"));

                // The @id parameter is always supplied, even when the query text does not
                // reference it.
                Object[] arr = { new SqlParameter("@id", _lng_id) };
                // The result is stored in the instance field that both Obtener_Listado and
                // Obtener_RegistroListado read right after this call.
                g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosLineas_Listado_Modelo>(str_SQL, arr).ToList();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { throw; }
            catch (System.Exception ex)
            { throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/ConsultaRellenar_Listado", true); }
        }

        /// <summary>
        /// No secondary list exists for this table, so this returns null.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Like the secondary listing above, this returns null for any id, so callers get no
        /// secondary record from this class.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }

        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            throw new NotImplementedException();
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            throw new NotImplementedException();
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// The result of Obtener and all of its worker threads share these instance fields, so an
        /// instance holds the state of one Obtener call at a time.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;

        /// <summary>
        /// This is the number of related-record threads in Obtener, and it sizes the flag array
        /// below.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 10;

        /// <summary>
        /// At the start of each Obtener call, every slot is cleared. A slot is then set to true
        /// either directly, when its related id is null, or by its worker's finally block. The wait
        /// loop only ends once every slot is true.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Loads one line that is not marked deleted, then fills up to ten related records in
        /// parallel threads. The result is null when the id is missing or the line is marked
        /// deleted.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            // Obtener has no separate rethrow for Control_Errores, unlike the listing readers. Any
            // error here, even one that is already a Control_Errores, is wrapped again with this
            // method's path.
            try
            {
                // This context serves only the line query. The workers create their own data
                // objects for the related lookups.
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL;
                // The column list includes idPredefinidoCabecera, which the listing query does not
                // select. The header worker below reads it from the loaded model.
                str_SQL =
                " SELECT id,debeHaber,linea,conceptoFijo,signoPositivo,repetir,noBuscarenCuenta,acumulado,fechaBorrado,idPredefinidoCabecera,idPredefinidoAuxiliar,idPredefinidoCuenta,idPredefinidoEntidad,idPredefinidoImporte,idMayor,idPredefinidoConcepto_1,idPredefinidoConcepto_2,idPredefinidoConcepto_3,idDepartamento FROM CTA_PredefinidosLineas WHERE fechaBorrado IS NULL AND id=@id "
                ;

                Object[] arr;
                arr = new Object[] {
                new SqlParameter("@id", _lng_id)
                };
                // The entity is held in a dynamic field so that the workers can assign properties
                // such as CTA_Departamentos by name. Those assignments and the id reads are
                // resolved at run time.
                g_dnm_Modelo_Obtener = Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_PredefinidosLineas>(str_SQL, arr).FirstOrDefault();
                // When no row matches, no flag is touched and no thread starts, and the null model
                // is returned straight away.
                if (g_dnm_Modelo_Obtener != null)
                {
                    // Each slot of the flag array belongs to one related record: 0 department, 1
                    // ledger account, 2 auxiliary, 3 to 5 the three concepts, 6 account, 7 entity,
                    // 8 amount, 9 header. The array size of 10 and these indexes must change
                    // together.
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        // Without this reset, flags left true by an earlier call would let the
                        // wait loop end before this call's workers finish.
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    // A null id marks its slot done directly, so the wait loop never waits for a
                    // thread that was not started. For example, a line whose department and mayor
                    // ids are both null starts no thread for slots 0 and 1.
                    if (g_dnm_Modelo_Obtener.idDepartamento != null)
                    {
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_Departamento_Modelo_Obtener);
                        // The thread object is not stored or joined. Completion is known only
                        // through the flag that its method sets in finally.
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        // Start returns at once, so this lookup runs while the remaining ids are
                        // checked and further threads start. Several database lookups therefore
                        // overlap.
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[0] = true; }
                    if (g_dnm_Modelo_Obtener.idMayor != null)
                    {                        
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_Mayor_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[1] = true; }


                    // Slots 2 to 5 follow: the auxiliary and then the three concept ids. Each
                    // starts a thread only when its id has a value.
                    if (g_dnm_Modelo_Obtener.idPredefinidoAuxiliar != null)
                    {                        
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoAuxiliar_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[2] = true; }
                    // Each concept slot starts its own thread even when another slot holds the
                    // same id, so one concept can be fetched up to three times.
                    if (g_dnm_Modelo_Obtener.idPredefinidoConcepto_1 != null)
                    {                        
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoConcepto1_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[3] = true; }
                    if (g_dnm_Modelo_Obtener.idPredefinidoConcepto_2 != null)
                    {                        
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoConcepto2_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[4] = true; }

                    if (g_dnm_Modelo_Obtener.idPredefinidoConcepto_3 != null)
                    {
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoConcepto3_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[5] = true; }
                    if (g_dnm_Modelo_Obtener.idPredefinidoCuenta != null)
                    {                        
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoCuenta_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[6] = true; }

                    if (g_dnm_Modelo_Obtener.idPredefinidoEntidad != null)
                    {
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoEntidad_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[7] = true; }

                    if (g_dnm_Modelo_Obtener.idPredefinidoImporte != null)
                    {
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoImporte_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[8] = true; }

                    // The header id is read last. Its worker fills slot 9, the final flag that the
                    // wait loop checks.
                    if (g_dnm_Modelo_Obtener.idPredefinidoCabecera != null)
                    {
                        ThreadStart void_HiloTray;
                        void_HiloTray = new ThreadStart(Obtener_PredefinidoCabecera_Modelo_Obtener);
                        Thread thr_Hilo = new Thread(void_HiloTray);
                        thr_Hilo.Start();
                    }
                    else { g_bol_Hilos_Terminados_Obtener[9] = true; }

                    bool bol_terminar;
                    bol_terminar = false;
                    // Polls every 10 ms until all ten flags are set. Each worker sets its flag in
                    // finally, so the loop also ends when a lookup fails.
                    while (!bol_terminar)
                    {
                        bol_terminar = true;
                        // The scan stops at the first flag that is still false, so each pass costs
                        // at most ten checks.
                        foreach (bool bol_hilo in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!bol_hilo)
                            {
                                bol_terminar = false;
                                break;
                            }
                        }
                        // The sleep also runs on the pass that finds every flag set. Even a line
                        // with all related ids null therefore returns only after one 10 ms pause.
                        Thread.Sleep(10);
                    }
                }
            }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                // The wait loop has ended before this point, and the workers do not use this
                // context, so disposing it here does not affect their lookups.
                Selsaro_Entities.Dispose();
            }
            // Related records whose lookup threw Control_Errores are simply left unset in the
            // returned model.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Runs on its own thread. It reads idDepartamento from the shared model and writes the
        /// loaded department back onto that same model.
        /// </summary>
        private void Obtener_Departamento_Modelo_Obtener()
        {
            // Only Control_Errores is caught, which leaves the related property unset. The finally
            // block sets slot 0 whether the lookup succeeds or throws.
            try
            {
                CTA_Departamentos_Datos obj_Datos;
                obj_Datos = new CTA_Departamentos_Datos();
                // The id is passed as a dynamic value, so the call is bound at run time against
                // the actual type of that value.
                g_dnm_Modelo_Obtener.CTA_Departamentos = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDepartamento, false);
            }

            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[0] = true; }
        }


        /// <summary>
        /// Slot 1 worker. It loads the ledger account for idMayor into CTA_Mayor, using the same
        /// catch and finally pattern as the department worker.
        /// </summary>
        private void Obtener_Mayor_Modelo_Obtener()
        {
            try
            {
                CTA_Mayor_Datos obj_Datos;
                obj_Datos = new CTA_Mayor_Datos();
                g_dnm_Modelo_Obtener.CTA_Mayor = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[1] = true; }
        }

        /// <summary>
        /// Slot 2 worker. It loads the auxiliary record for idPredefinidoAuxiliar into
        /// CTA_PredefinidosAuxiliares.
        /// </summary>
        private void Obtener_PredefinidoAuxiliar_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosAuxiliares_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosAuxiliares_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosAuxiliares = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoAuxiliar);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[2] = true; }
        }

        /// <summary>
        /// Slot 3 worker for the first concept id.
        /// </summary>
        private void Obtener_PredefinidoConcepto1_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosConceptos_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosConceptos_Datos();
                // The numbering is shifted by one: idPredefinidoConcepto_1 fills
                // CTA_PredefinidosConceptos, _2 fills CTA_PredefinidosConceptos1 and _3 fills
                // CTA_PredefinidosConceptos2. Obtener_Volcado uses the same mapping.
                g_dnm_Modelo_Obtener.CTA_PredefinidosConceptos = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoConcepto_1);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[3] = true; }
        }

        /// <summary>
        /// Slot 4 worker. idPredefinidoConcepto_2 lands in CTA_PredefinidosConceptos1.
        /// </summary>
        private void Obtener_PredefinidoConcepto2_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosConceptos_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosConceptos_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosConceptos1 = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoConcepto_2);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[4] = true; }
        }

        /// <summary>
        /// Slot 5 worker. idPredefinidoConcepto_3 lands in CTA_PredefinidosConceptos2.
        /// </summary>
        private void Obtener_PredefinidoConcepto3_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosConceptos_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosConceptos_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosConceptos2 = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoConcepto_3);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[5] = true; }
        }

        /// <summary>
        /// Slot 6 worker. It loads the account record for idPredefinidoCuenta into
        /// CTA_PredefinidosCuentas.
        /// </summary>
        private void Obtener_PredefinidoCuenta_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosCuentas_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosCuentas_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosCuentas = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoCuenta);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[6] = true; }
        }

        /// <summary>
        /// Slot 7 worker. It loads the entity record for idPredefinidoEntidad into
        /// CTA_PredefinidosEntidades.
        /// </summary>
        private void Obtener_PredefinidoEntidad_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosEntidades_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosEntidades_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosEntidades = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoEntidad);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[7] = true; }

        }

        /// <summary>
        /// Slot 8 worker. It loads the amount record for idPredefinidoImporte into
        /// CTA_PredefinidosImportes.
        /// </summary>
        private void Obtener_PredefinidoImporte_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosImportes_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosImportes_Datos();
                g_dnm_Modelo_Obtener.CTA_PredefinidosImportes = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoImporte);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[8] = true; }

        }
        /// <summary>
        /// Slot 9 worker. It loads the header the line belongs to into CTA_PredefinidosCabeceras.
        /// </summary>
        private void Obtener_PredefinidoCabecera_Modelo_Obtener()
        {
            try
            {
                CTA_PredefinidosCabeceras_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosCabeceras_Datos();
                // Only the header and department lookups in Obtener pass extra flags. The header
                // call takes three false flags, and they must match the header data class's
                // Obtener_Modelo_Por_Id signature.
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = obj_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoCabecera, false, false, false);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener[9] = true; }

        }

        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This is the number of bulk lookup threads in Obtener_Volcado, one per related table. It
        /// sizes the flag array below.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 6;

        /// <summary>
        /// The slots are 0 auxiliaries, 1 entities, 2 amounts, 3 accounts, 4 concepts and 5
        /// departments. They match the finally block of each worker below.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];

        /// <summary>
        /// Holds the lines loaded by Obtener_Volcado. The six workers read their ids from this
        /// list, and the same list is the method's return value.
        /// </summary>
        private List<INTERNO_CTA_PredefinidosLineas_Volcado_Modelo> g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo = null;

        /// <summary>
        /// The slot 0 worker writes this list, and Obtener_Volcado reads it only after the wait
        /// loop.
        /// </summary>
        List<CTA_PredefinidosAuxiliares> g_lst_CTA_PredefinidosAuxiliares = null;

        /// <summary>
        /// The slot 1 worker fills this list with entities for the lines' idPredefinidoEntidad
        /// values.
        /// </summary>
        List<CTA_PredefinidosEntidades> g_lst_CTA_PredefinidosEntidades = null;

        /// <summary>
        /// The slot 2 worker fills this list with amount records.
        /// </summary>
        List<CTA_PredefinidosImportes> g_lst_CTA_PredefinidosImportes = null;

        /// <summary>
        /// The slot 3 worker fills this list with account records.
        /// </summary>
        List<CTA_PredefinidosCuentas> g_lst_CTA_PredefinidosCuentas = null;

        /// <summary>
        /// The slot 4 worker fills this single list with concept records for all three concept
        /// columns.
        /// </summary>
        List<CTA_PredefinidosConceptos> g_lst_CTA_PredefinidosConceptos = null;

        /// <summary>
        /// The slot 5 worker fills this list with department records.
        /// </summary>
        List<CTA_Departamentos> g_lst_CTA_Departamentos = null;

        /// <summary>
        /// Returns the lines of one template header that are not marked deleted, each with its
        /// related records attached. The related records are fetched in six batch queries, not one
        /// query per line. An empty result is returned as an empty list and no threads are started.
        /// </summary>
        public List<INTERNO_CTA_PredefinidosLineas_Volcado_Modelo> Obtener_Volcado(long _lng_idPredefinidoCabecera)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            // As in Obtener, every exception here is wrapped again with this method's path,
            // including a Control_Errores that is already wrapped.
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL;
                // No joins are used here: only the line's own columns are read. The related
                // records come from the six batch workers and are matched in memory afterwards.
                str_SQL =
                " SELECT id = id,idPredefinidoCabecera = idPredefinidoCabecera,idPredefinidoAuxiliar = idPredefinidoAuxiliar,idPredefinidoEntidad = idPredefinidoEntidad,idPredefinidoImporte = idPredefinidoImporte,idPredefinidoCuenta = idPredefinidoCuenta,debeHaber = debeHaber,linea = linea,idMayor = idMayor,conceptoFijo = conceptoFijo,idPredefinidoConcepto_1 = idPredefinidoConcepto_1,idPredefinidoConcepto_2 = idPredefinidoConcepto_2,idPredefinidoConcepto_3 = idPredefinidoConcepto_3,signoPositivo = signoPositivo,repetir = repetir,idDepartamento = idDepartamento,noBuscarenCuenta = noBuscarenCuenta,acumulado = acumulado " +
                " FROM CTA_PredefinidosLineas " +
                "WHERE fechaBorrado IS NULL AND idPredefinidoCabecera=@idPredefinidoCabecera"
                ;

                Object[] arr;
                arr = new Object[] {
                new SqlParameter("@idPredefinidoCabecera", _lng_idPredefinidoCabecera)
                };
                g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo = Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosLineas_Volcado_Modelo>(str_SQL, arr).ToList();

                // With zero lines, no worker starts and the six related lists are not read. The
                // empty list from the query is returned as it is.
                if (g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Count > 0)
                {
                    // The flags are reset on every call because the array is an instance field and
                    // keeps the values left by the previous call.
                    for (int i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
                    }
                    // All six threads always start. Each builds its id list from the lines loaded
                    // above, so that list must be filled before any thread starts.
                    ThreadStart void_HiloTray;
                    // The same ThreadStart variable is reused for each worker. Each Thread
                    // captures the delegate it was built with, so reassigning the variable does
                    // not change threads already created.
                    void_HiloTray = new ThreadStart(Obtener_PredefinidosAuxiliares_Modelo_Listado);
                    Thread thr_PredefinidosAuxiliares = new Thread(void_HiloTray);
                    thr_PredefinidosAuxiliares.Start();

                    void_HiloTray = new ThreadStart(Obtener_PredefinidosEntidades_Modelo_Listado);
                    Thread thr_PredefinidosEntidades = new Thread(void_HiloTray);
                    thr_PredefinidosEntidades.Start();

                    void_HiloTray = new ThreadStart(Obtener_PredefinidosImportes_Modelo_Listado);
                    Thread thr_PredefinidosImportes = new Thread(void_HiloTray);
                    thr_PredefinidosImportes.Start();

                    void_HiloTray = new ThreadStart(Obtener_PredefinidosCuentas_Modelo_Listado);
                    Thread thr_PredefinidosCuentas = new Thread(void_HiloTray);
                    thr_PredefinidosCuentas.Start();

                    void_HiloTray = new ThreadStart(Obtener_PredefinidosConceptos_Modelo_Listado);
                    Thread thr_PredefinidosConceptos = new Thread(void_HiloTray);
                    thr_PredefinidosConceptos.Start();

                    void_HiloTray = new ThreadStart(Obtener_Departamentos_Modelo_Listado);
                    Thread thr_Departamentos = new Thread(void_HiloTray);
                    // No thread is joined. The flag loop below is the only wait before the
                    // in-memory matching.
                    thr_Departamentos.Start();

                    bool bol_terminar;
                    bol_terminar = false;
                    // Waits in 10 ms steps until all six batch lookups have set their flags,
                    // including lookups that failed.
                    while (!bol_terminar)
                    {
                        bol_terminar = true;
                        // This is the same scan as in Obtener, but over six slots. It repeats in
                        // 10 ms steps until each worker's finally block has run.
                        foreach (bool bol_hilo in g_bol_Hilos_Terminados_Modelo_Listado)
                        {
                            if (!bol_hilo)
                            {
                                bol_terminar = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // Matching runs a linear Where over the related list for every line, so each
                    // slot costs lines times records comparisons. For example, 20 lines and 15
                    // accounts give 300 comparisons for the account slot.
                    foreach (INTERNO_CTA_PredefinidosLineas_Volcado_Modelo mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo in g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo)
                    {
                        // Related records are matched to each line in memory by id. When a batch
                        // failed or returned nothing, the line keeps a null reference.
                        if (mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoAuxiliar != null && g_lst_CTA_PredefinidosAuxiliares != null && g_lst_CTA_PredefinidosAuxiliares.Count > 0)
                        {
                            // FirstOrDefault gives null when the id is absent from the batch
                            // result, so that line's auxiliary stays null.
                            mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosAuxiliares = g_lst_CTA_PredefinidosAuxiliares.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoAuxiliar.Value).FirstOrDefault();
                        }
                        if (mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoEntidad != null && g_lst_CTA_PredefinidosEntidades != null && g_lst_CTA_PredefinidosEntidades.Count > 0)
                        {
                            mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosEntidades = g_lst_CTA_PredefinidosEntidades.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoEntidad.Value).FirstOrDefault();
                        }
                        // idPredefinidoImporte and idPredefinidoCuenta are compared without a null
                        // check because the id selection in their workers treats them as always
                        // present.
                        if (g_lst_CTA_PredefinidosImportes != null && g_lst_CTA_PredefinidosImportes.Count > 0)
                        {
                            mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes = g_lst_CTA_PredefinidosImportes.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoImporte).FirstOrDefault();
                        }
                        if (g_lst_CTA_PredefinidosCuentas != null && g_lst_CTA_PredefinidosCuentas.Count > 0)
                        {
                            mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas = g_lst_CTA_PredefinidosCuentas.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoCuenta).FirstOrDefault();
                        }

                        if (g_lst_CTA_PredefinidosConceptos != null && g_lst_CTA_PredefinidosConceptos.Count > 0)
                        {
                            // One shared concept list serves all three concept slots of the line,
                            // matched by the id of each slot.
                            if (mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoConcepto_1 != null)
                            {
                                mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos = g_lst_CTA_PredefinidosConceptos.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoConcepto_1.Value).FirstOrDefault();

                            }
                            // When two concept slots of a line hold the same id, both properties
                            // point to the same concept object from the shared list.
                            if (mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoConcepto_2 != null)
                            {
                                mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1 = g_lst_CTA_PredefinidosConceptos.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoConcepto_2.Value).FirstOrDefault();
                            }
                            if (mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoConcepto_3 != null)
                            {
                                mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2 = g_lst_CTA_PredefinidosConceptos.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idPredefinidoConcepto_3.Value).FirstOrDefault();
                            }
                        }

                        // The slot 5 worker fetched the departments with an extra false argument.
                        // Here only the id match decides.
                        if (mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idDepartamento != null && g_lst_CTA_Departamentos != null && g_lst_CTA_Departamentos.Count > 0)
                        {
                            mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_Departamentos = g_lst_CTA_Departamentos.Where(m => m.id == mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idDepartamento.Value).FirstOrDefault();
                        }
                    }
                }
            }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener_Volcado", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            // This is the list built by the line query, now with the related records attached. It
            // stays in the field until the next call replaces it.
            return g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo;
        }

        /// <summary>
        /// Slot 0 worker. It only reads the shared line list through Where and Select, while the
        /// other five workers read the same list at the same time.
        /// </summary>
        private void Obtener_PredefinidosAuxiliares_Modelo_Listado()
        {
            try
            {
                CTA_PredefinidosAuxiliares_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosAuxiliares_Datos();
                // Lines without an auxiliary are left out of the id list, so the batch only asks
                // for ids that exist on some line.
                g_lst_CTA_PredefinidosAuxiliares = obj_Datos.Obtener_ModeloListado_Por_Ids(g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Where(m => m.idPredefinidoAuxiliar != null).Select(m => m.idPredefinidoAuxiliar.Value).ToList());
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[0] = true; }
        }

        /// <summary>
        /// Holds the result of Obtener_Listado_PorPredefinidoCabecera. It is public and is
        /// overwritten on each call.
        /// </summary>
        public List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo_POR_CABECERA = null;

        /// <summary>
        /// Slot 1 worker. It asks only for the entity ids of lines that have one, so a line without
        /// an entity adds nothing to the batch.
        /// </summary>
        private void Obtener_PredefinidosEntidades_Modelo_Listado()
        {
            try
            {
                CTA_PredefinidosEntidades_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosEntidades_Datos();
                g_lst_CTA_PredefinidosEntidades = obj_Datos.Obtener_ModeloListado_Por_Ids(g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Where(m => m.idPredefinidoEntidad != null).Select(m => m.idPredefinidoEntidad.Value).ToList());
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[1] = true; }
        }

        /// <summary>
        /// Slot 2 worker. It builds the amount id list from every line.
        /// </summary>
        private void Obtener_PredefinidosImportes_Modelo_Listado()
        {
            try
            {
                CTA_PredefinidosImportes_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosImportes_Datos();
                // Every line contributes an amount id, so the list can contain the same id many
                // times when lines share it.
                g_lst_CTA_PredefinidosImportes = obj_Datos.Obtener_ModeloListado_Por_Ids(g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Select(m => m.idPredefinidoImporte).ToList());
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[2] = true; }
        }

        /// <summary>
        /// Slot 3 worker. As with amounts, every line contributes its account id and duplicates are
        /// kept. For three lines on account 9, the list sent is 9, 9, 9.
        /// </summary>
        private void Obtener_PredefinidosCuentas_Modelo_Listado()
        {
            try
            {
                CTA_PredefinidosCuentas_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosCuentas_Datos();
                g_lst_CTA_PredefinidosCuentas = obj_Datos.Obtener_ModeloListado_Por_Ids(g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Select(m => m.idPredefinidoCuenta).ToList());
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[3] = true; }

        }

        /// <summary>
        /// Slot 4 worker. It merges the three concept columns into one id list. Take two lines: one
        /// with concepts 4, null, 6 and one with 4, 5, null. lng_ids becomes 4, 4, 5, 6: all
        /// first-slot ids, then second-slot ids, then third-slot ids.
        /// </summary>
        private void Obtener_PredefinidosConceptos_Modelo_Listado()
        {
            try
            {
                CTA_PredefinidosConceptos_Datos obj_Datos;
                obj_Datos = new CTA_PredefinidosConceptos_Datos();

                List<long> lng_ids;
                lng_ids = new List<long>();

                // The ids of all three concept slots go into one list and are fetched in a single
                // call. Repeated ids are kept as they are.
                List<long> lst_cpts1 = g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Where(m => m.idPredefinidoConcepto_1 != null).Select(m => m.idPredefinidoConcepto_1.Value).ToList();
                // ToList never returns null, so only the Count test matters here. An empty slot
                // list adds nothing.
                if (lst_cpts1 != null && lst_cpts1.Count > 0)
                {
                    lng_ids.AddRange(lst_cpts1);
                }

                List<long> lst_cpts2 = g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Where(m => m.idPredefinidoConcepto_2 != null).Select(m => m.idPredefinidoConcepto_2.Value).ToList();
                if (lst_cpts2 != null && lst_cpts2.Count > 0)
                {
                    lng_ids.AddRange(lst_cpts2);
                }

                List<long> lst_cpts3 = g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Where(m => m.idPredefinidoConcepto_3 != null).Select(m => m.idPredefinidoConcepto_3.Value).ToList();
                if (lst_cpts3 != null && lst_cpts3.Count > 0)
                {
                    lng_ids.AddRange(lst_cpts3);
                }

                // When no line has any concept, an empty list is passed to the batch lookup.
                g_lst_CTA_PredefinidosConceptos = obj_Datos.Obtener_ModeloListado_Por_Ids(lng_ids);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[4] = true; }
        }

        /// <summary>
        /// Slot 5 worker. It sends the department ids of lines that have one, with a false flag, to
        /// the department batch call.
        /// </summary>
        private void Obtener_Departamentos_Modelo_Listado()
        {
            try
            {
                CTA_Departamentos_Datos obj_Datos;
                obj_Datos = new CTA_Departamentos_Datos();
                g_lst_CTA_Departamentos = obj_Datos.Obtener_ModeloListado_Por_Ids(g_lst_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.Where(m => m.idDepartamento != null).Select(m => m.idDepartamento.Value).ToList(), false);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Modelo_Listado[5] = true; }
        }

        /// <summary>
        /// Lists the lines of one template header that are not marked deleted, with the code,
        /// description and deletion date of each linked record. The lines come back in the order
        /// the database returns them, because the query has no ORDER BY.
        /// </summary>
        public List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> Obtener_Listado_PorPredefinidoCabecera(long _lng_idPredefinidoCabecera)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            try
            {
                // This method has its own context, separate from the listing query's context.
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_sql;
                // The SELECT and LEFT JOINs are the same as in ConsultaRellenar_Listado, and only
                // the WHERE differs: it filters on the header id rather than a line id. The two
                // column lists must be kept in step, because both fill
                // INTERNO_CTA_PredefinidosLineas_Listado_Modelo by name.
                str_sql =
                   " SELECT id = CTA_PredefinidosLineas.id,debeHaber = CTA_PredefinidosLineas.debeHaber,conceptoFijo = CTA_PredefinidosLineas.conceptoFijo,signoPositivo = CTA_PredefinidosLineas.signoPositivo,noBuscarenCuenta = CTA_PredefinidosLineas.noBuscarenCuenta,repetir = CTA_PredefinidosLineas.repetir,linea = CTA_PredefinidosLineas.linea,acumulado = CTA_PredefinidosLineas.acumulado,idDepartamento = CTA_PredefinidosLineas.idDepartamento,idMayor = CTA_PredefinidosLineas.idMayor,idPredefinidoAuxiliar = CTA_PredefinidosLineas.idPredefinidoAuxiliar,idPredefinidoConcepto_1 = CTA_PredefinidosLineas.idPredefinidoConcepto_1,idPredefinidoConcepto_2 = CTA_PredefinidosLineas.idPredefinidoConcepto_2,idPredefinidoConcepto_3 = CTA_PredefinidosLineas.idPredefinidoConcepto_3,idPredefinidoCuenta = CTA_PredefinidosLineas.idPredefinidoCuenta,idPredefinidoEntidad = CTA_PredefinidosLineas.idPredefinidoEntidad,idPredefinidoImporte = CTA_PredefinidosLineas.idPredefinidoImporte,PredefinidosAuxiliar_Codigo = CTA_PredefinidosAuxiliares.codigo,PredefinidosAuxiliar_Descripcion = CTA_PredefinidosAuxiliares.descripcion,PredefinidosAuxiliar_FechaBorrado = CTA_PredefinidosAuxiliares.fechaBorrado,PredefinidosConceptos1_Codigo = AUX_1.codigo,PredefinidosConceptos1_Descripcion = AUX_1.descripcion,PredefinidosConceptos1_FechaBorrado = AUX_1.fechaBorrado,PredefinidosConceptos2_Codigo = AUX_2.codigo,PredefinidosConceptos2_Descripcion = AUX_2.descripcion,PredefinidosConceptos2_FechaBorrado = AUX_2.fechaBorrado,PredefinidosConceptos3_Codigo = AUX_3.codigo,PredefinidosConceptos3_Descripcion = AUX_3.descripcion,PredefinidosConceptos3_FechaBorrado = AUX_3.fechaBorrado,PredefinidosCuentas_Codigo = CTA_PredefinidosCuentas.codigo,PredefinidosCuentas_Descripcion = CTA_PredefinidosCuentas.descripcion,PredefinidosCuentas_FechaBorrado = CTA_PredefinidosCuentas.fechaBorrado,PredefinidosEntidad_Codigo = CTA_PredefinidosEntidades.codigo,PredefinidosEntidad_Descripcion = CTA_PredefinidosEntidades.descripcion,PredefinidosEntidad_FechaBorrado = CTA_PredefinidosEntidades.fechaBorrado,PredefinidosImporte_Codigo = CTA_PredefinidosImportes.codigo,PredefinidosImporte_Descripcion = CTA_PredefinidosImportes.descripcion,PredefinidosImporte_FechaBorrado = CTA_PredefinidosImportes.fechaBorrado,Mayor_Codigo = CTA_Mayor.codigo,Mayor_Descripcion = CTA_Mayor.descripcion,Mayor_FechaBorrado = CTA_Mayor.fechaBorrado,Departamento_Codigo = CTA_Departamentos.codigo,Departamento_Descripcion = CTA_Departamentos.descripcion,Departamento_FechaBorrado = CTA_Departamentos.fechaBorrado FROM CTA_PredefinidosLineas LEFT JOIN CTA_PredefinidosAuxiliares ON CTA_PredefinidosLineas.idPredefinidoAuxiliar=CTA_PredefinidosAuxiliares.id LEFT JOIN CTA_PredefinidosConceptos AS AUX_1 ON CTA_PredefinidosLineas.idPredefinidoConcepto_1=AUX_1.id LEFT JOIN CTA_PredefinidosConceptos AS AUX_2 ON CTA_PredefinidosLineas.idPredefinidoConcepto_2=AUX_2.id LEFT JOIN CTA_PredefinidosConceptos AS AUX_3 ON CTA_PredefinidosLineas.idPredefinidoConcepto_3=AUX_3.id LEFT JOIN CTA_PredefinidosCuentas ON CTA_PredefinidosLineas.idPredefinidoCuenta=CTA_PredefinidosCuentas.id LEFT JOIN CTA_PredefinidosEntidades ON CTA_PredefinidosLineas.idPredefinidoEntidad=CTA_PredefinidosEntidades.id LEFT JOIN CTA_PredefinidosImportes ON CTA_PredefinidosLineas.idPredefinidoImporte=CTA_PredefinidosImportes.id LEFT JOIN CTA_Mayor ON CTA_PredefinidosLineas.idMayor=CTA_Mayor.id LEFT JOIN CTA_Departamentos ON CTA_PredefinidosLineas.idDepartamento=CTA_Departamentos.id WHERE CTA_PredefinidosLineas.fechaBorrado IS null AND CTA_PredefinidosLineas.idPredefinidoCabecera =@idPredefinidoCabecera "
                   ;

                // A header id with no live lines yields an empty list, not null.
                Object[] arr = { new SqlParameter("@idPredefinidoCabecera", _lng_idPredefinidoCabecera) };
                // The rows are stored in the public field before they are returned, so other code
                // holding this instance can read the last header's lines there.
                g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo_POR_CABECERA = Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosLineas_Listado_Modelo>(str_sql, arr).ToList();
            }

            catch (Selsaro_Aplicacion.General.Control_Errores) { throw; }
            catch (System.Exception ex)
            { throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener_Listado_PorPredefinidoCabecera", true); }

            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo_POR_CABECERA;
        }


        #region "Modelos"

        /// <summary>
        /// Ejecutar_Consulta_Modelo writes this field and Obtener_Modelo_Por_Id returns it. Grabar
        /// and Borrar read it through that method's return value.
        /// </summary>
        private BrireRio.CTA_PredefinidosLineas g_mdl_CTA_PredefinidosLineas = null;

        /// <summary>
        /// Loads a line by id whether or not it is marked deleted, because the base model query has
        /// no fechaBorrado filter. Grabar and Borrar depend on that. The value is returned through
        /// the shared field g_mdl_CTA_PredefinidosLineas.
        /// </summary>
        public CTA_PredefinidosLineas Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string str_SQL;
                // For _lng_id 15, the text becomes the base SELECT followed by WHERE
                // CTA_PredefinidosLineas.id=@id, with @id carrying 15.
                str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosLineas.id=@id";
                Object[] arr;
                arr = new Object[] { new SqlParameter("@id", _lng_id) };
                // The query runs in its own context inside Ejecutar_Consulta_Modelo, separate from
                // any context that the caller already holds open.
                Ejecutar_Consulta_Modelo(str_SQL, arr);
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener_Modelo_Por_Id", true); }

            // The result is null when no row has this id.
            return g_mdl_CTA_PredefinidosLineas;
        }

        /// <summary>
        /// Shared runner for single-row model queries. It opens a context, maps the first row onto
        /// the entity, stores it in g_mdl_CTA_PredefinidosLineas and disposes the context.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, Object[] _arr_Parametros)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault leaves the field null when no row matches.
                g_mdl_CTA_PredefinidosLineas = Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_PredefinidosLineas>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex)
            { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Ejecutar_Consulta_Modelo", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Ejecutar_Consulta_Modelo_Listado writes this field and
        /// Obtener_ModeloListado_Por_idPredefinidoCabecera returns it.
        /// </summary>
        private List<BrireRio.CTA_PredefinidosLineas> g_lst_CTA_PredefinidosLineas = null;

        /// <summary>
        /// Returns all lines of a header, including those marked deleted. The result is an empty
        /// list when there are none.
        /// </summary>
        public List<CTA_PredefinidosLineas> Obtener_ModeloListado_Por_idPredefinidoCabecera(long _lng_IdPredefinidoCAbecera)
        {
            try
            {
                string str_SQL;
                // The same base SELECT with a header filter. For header 3, every row whose
                // idPredefinidoCabecera is 3 comes back, whether or not it is marked deleted.
                str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosLineas.idPredefinidoCabecera=@idPredefinidoCabecera";
                Object[] arr;
                arr = new Object[] { new SqlParameter("@idPredefinidoCabecera", _lng_IdPredefinidoCAbecera) };
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr);
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Obtener_ModeloListado_Por_idPredefinidoCabecera", true); }

            return g_lst_CTA_PredefinidosLineas;
        }

        /// <summary>
        /// Multi-row counterpart of Ejecutar_Consulta_Modelo. Each call replaces
        /// g_lst_CTA_PredefinidosLineas with a new list.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, Object[] _arr_Parametros)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // ToList materialises every row before the context is disposed in finally, so the
                // list stays readable afterwards.
                g_lst_CTA_PredefinidosLineas = Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_PredefinidosLineas>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex)
            { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// This column list must match the properties of the CTA_PredefinidosLineas entity, because
        /// SqlQuery maps columns to properties by name. Callers append their own WHERE clause.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // These 19 columns also line up with Grabar. Its UPDATE sets the other 18 columns and
            // matches on id, and its INSERT writes the same 18, leaving id to the database.
            return " SELECT id , idPredefinidoCabecera , idPredefinidoAuxiliar , idPredefinidoEntidad , idPredefinidoImporte , idPredefinidoCuenta , debeHaber , linea , idMayor , conceptoFijo , idPredefinidoConcepto_1 , idPredefinidoConcepto_2 , idPredefinidoConcepto_3 , signoPositivo , repetir , idDepartamento , noBuscarenCuenta , acumulado , fechaBorrado FROM CTA_PredefinidosLineas";
        }
        #endregion

        /// <summary>
        /// Inserts or updates one line from a CTA_PredefinidosLineas model and records the audit
        /// trail. The argument must be that entity type or the cast throws, and the exception is
        /// wrapped in Control_Errores.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_Valor;
            obj_Valor = new INTERNO_ValorDevuelto_Modelo();
            obj_Valor.TodoCorrecto = true;

            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                CTA_PredefinidosLineas mdl_CTA_PredefinidosLineas_AGrabar = (CTA_PredefinidosLineas)_mdl_obj;

                CTA_PredefinidosLineas mdl_CTA_PredefinidosLineas_ANTIGUOS;
                // Built before the branch, so both the update path and the insert path can hand a
                // previous-state object to the audit call.
                mdl_CTA_PredefinidosLineas_ANTIGUOS = new BrireRio.CTA_PredefinidosLineas();

                CTA_PredefinidosLineas mdl_CTA_PredefinidosLineas;
                // Whether this is an update or an insert depends only on whether a row with this
                // id exists, deleted or not. An id that is not found, for example 0 for a new
                // line, leads to an insert.
                mdl_CTA_PredefinidosLineas = Obtener_Modelo_Por_Id(mdl_CTA_PredefinidosLineas_AGrabar.id);
                var query = Selsaro_Entities.CTA_PredefinidosLineas.Where(m => m.id.Equals(mdl_CTA_PredefinidosLineas_AGrabar.id));

                if (mdl_CTA_PredefinidosLineas != null)
                {
                    obj_Valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.UPDATE;
                    // The stored values are copied into ANTIGUOS before the incoming values
                    // overwrite them. This keeps the previous state for the audit record, so the
                    // two copy calls must stay in this order.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(mdl_CTA_PredefinidosLineas, mdl_CTA_PredefinidosLineas_ANTIGUOS, false, false);

                    // After this copy, mdl_CTA_PredefinidosLineas holds the values to write. The
                    // UPDATE parameters below are read from it, not from the incoming object.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(mdl_CTA_PredefinidosLineas_AGrabar, mdl_CTA_PredefinidosLineas, false, false);

                    string str_SQL;
                    // Every column except id is written from mdl_CTA_PredefinidosLineas,
                    // fechaBorrado included. The stored deletion mark therefore ends up as
                    // whatever that object holds after the copy above.
                    str_SQL =
                    " UPDATE CTA_PredefinidosLineas SET idPredefinidoCabecera=@idPredefinidoCabecera,idPredefinidoAuxiliar=@idPredefinidoAuxiliar,idPredefinidoEntidad=@idPredefinidoEntidad,idPredefinidoImporte=@idPredefinidoImporte,idPredefinidoCuenta=@idPredefinidoCuenta,debeHaber=@debeHaber,linea=@linea,idMayor=@idMayor,conceptoFijo=@conceptoFijo,idPredefinidoConcepto_1=@idPredefinidoConcepto_1,idPredefinidoConcepto_2=@idPredefinidoConcepto_2,idPredefinidoConcepto_3=@idPredefinidoConcepto_3,signoPositivo=@signoPositivo,repetir=@repetir,idDepartamento=@idDepartamento,noBuscarenCuenta=@noBuscarenCuenta,acumulado=@acumulado,fechaBorrado=@fechaBorrado WHERE id=@id"
                    ;

                    Object[] arr2;
                    // Nullable columns are sent as DBNull.Value when empty, because ADO.NET does
                    // not send a SqlParameter whose value is null as SQL NULL. Columns passed
                    // directly are not checked for a value.
                    arr2 = new Object[] {
                        new SqlParameter("@idPredefinidoCabecera", mdl_CTA_PredefinidosLineas.idPredefinidoCabecera),
                        mdl_CTA_PredefinidosLineas.idPredefinidoAuxiliar.HasValue ? new SqlParameter("@idPredefinidoAuxiliar", mdl_CTA_PredefinidosLineas.idPredefinidoAuxiliar.Value) : new SqlParameter("@idPredefinidoAuxiliar", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoEntidad.HasValue ? new SqlParameter("@idPredefinidoEntidad", mdl_CTA_PredefinidosLineas.idPredefinidoEntidad.Value) : new SqlParameter("@idPredefinidoEntidad", DBNull.Value),
                        new SqlParameter("@idPredefinidoImporte", mdl_CTA_PredefinidosLineas.idPredefinidoImporte),
                        new SqlParameter("@idPredefinidoCuenta", mdl_CTA_PredefinidosLineas.idPredefinidoCuenta),
                        new SqlParameter("@debeHaber", mdl_CTA_PredefinidosLineas.debeHaber),
                        new SqlParameter("@linea", mdl_CTA_PredefinidosLineas.linea),
                        mdl_CTA_PredefinidosLineas.idMayor.HasValue ? new SqlParameter("@idMayor", mdl_CTA_PredefinidosLineas.idMayor.Value) : new SqlParameter("@idMayor", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.conceptoFijo != null ? new SqlParameter("@conceptoFijo", mdl_CTA_PredefinidosLineas.conceptoFijo) :
                        new SqlParameter("@conceptoFijo", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_1.HasValue ? new SqlParameter("@idPredefinidoConcepto_1", mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_1.Value) : new SqlParameter("@idPredefinidoConcepto_1", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_2.HasValue ? new SqlParameter("@idPredefinidoConcepto_2", mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_2.Value) : new SqlParameter("@idPredefinidoConcepto_2", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_3.HasValue ? new SqlParameter("@idPredefinidoConcepto_3", mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_3.Value) : new SqlParameter("@idPredefinidoConcepto_3", DBNull.Value),
                        new SqlParameter("@signoPositivo", mdl_CTA_PredefinidosLineas.signoPositivo),
                        new SqlParameter("@repetir", mdl_CTA_PredefinidosLineas.repetir),
                        mdl_CTA_PredefinidosLineas.idDepartamento.HasValue ? new SqlParameter("@idDepartamento", mdl_CTA_PredefinidosLineas.idDepartamento.Value) : new SqlParameter("@idDepartamento", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.noBuscarenCuenta.HasValue ? new SqlParameter("@noBuscarenCuenta", mdl_CTA_PredefinidosLineas.noBuscarenCuenta.Value) : new SqlParameter("@noBuscarenCuenta", DBNull.Value),
                        new SqlParameter("@acumulado", mdl_CTA_PredefinidosLineas.acumulado),
                        mdl_CTA_PredefinidosLineas.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", mdl_CTA_PredefinidosLineas.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value),
new SqlParameter("@id", mdl_CTA_PredefinidosLineas.id) };
                    Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr2);
                    // On an update, the returned Id is the id that the caller sent, because that
                    // row already existed.
                    obj_Valor.Id = mdl_CTA_PredefinidosLineas.id;
                }
                else
                {
                    // On insert ANTIGUOS stays a freshly built empty object, and that empty object
                    // is what the audit receives as the previous state.
                    mdl_CTA_PredefinidosLineas = new BrireRio.CTA_PredefinidosLineas();
                    obj_Valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.INSERT;
                    // The incoming values are copied onto a fresh entity, so the caller's object
                    // is left as it was and does not receive the new id.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(mdl_CTA_PredefinidosLineas_AGrabar, mdl_CTA_PredefinidosLineas, false, false);

                    string str_SQL;
                    // The column list leaves out id, so the database assigns it and OUTPUT
                    // INSERTED.id sends it back in the same statement.
                    str_SQL =
                    " INSERT INTO CTA_PredefinidosLineas (idPredefinidoCabecera,idPredefinidoAuxiliar,idPredefinidoEntidad,idPredefinidoImporte,idPredefinidoCuenta,debeHaber,linea,idMayor,conceptoFijo,idPredefinidoConcepto_1,idPredefinidoConcepto_2,idPredefinidoConcepto_3,signoPositivo,repetir,idDepartamento,noBuscarenCuenta,acumulado,fechaBorrado )  OUTPUT INSERTED.id VALUES  ( @idPredefinidoCabecera,@idPredefinidoAuxiliar,@idPredefinidoEntidad,@idPredefinidoImporte,@idPredefinidoCuenta,@debeHaber,@linea,@idMayor,@conceptoFijo,@idPredefinidoConcepto_1,@idPredefinidoConcepto_2,@idPredefinidoConcepto_3,@signoPositivo,@repetir,@idDepartamento,@noBuscarenCuenta,@acumulado,@fechaBorrado ) "
                    ;
                    Object[] arr1;
                    // These follow the same null rules as the update parameters, without @id.
                    arr1 = new Object[] {
                       new SqlParameter("@idPredefinidoCabecera", mdl_CTA_PredefinidosLineas.idPredefinidoCabecera),
                        mdl_CTA_PredefinidosLineas.idPredefinidoAuxiliar.HasValue ? new SqlParameter("@idPredefinidoAuxiliar", mdl_CTA_PredefinidosLineas.idPredefinidoAuxiliar.Value) : new SqlParameter("@idPredefinidoAuxiliar", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoEntidad.HasValue ? new SqlParameter("@idPredefinidoEntidad", mdl_CTA_PredefinidosLineas.idPredefinidoEntidad.Value) : new SqlParameter("@idPredefinidoEntidad", DBNull.Value),
                        new SqlParameter("@idPredefinidoImporte", mdl_CTA_PredefinidosLineas.idPredefinidoImporte),
                        new SqlParameter("@idPredefinidoCuenta", mdl_CTA_PredefinidosLineas.idPredefinidoCuenta),
                        new SqlParameter("@debeHaber", mdl_CTA_PredefinidosLineas.debeHaber),
                        new SqlParameter("@linea", mdl_CTA_PredefinidosLineas.linea),
                        mdl_CTA_PredefinidosLineas.idMayor.HasValue ? new SqlParameter("@idMayor", mdl_CTA_PredefinidosLineas.idMayor.Value) : new SqlParameter("@idMayor", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.conceptoFijo != null ? new SqlParameter("@conceptoFijo", mdl_CTA_PredefinidosLineas.conceptoFijo) :
                        new SqlParameter("@conceptoFijo", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_1.HasValue ? new SqlParameter("@idPredefinidoConcepto_1", mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_1.Value) : new SqlParameter("@idPredefinidoConcepto_1", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_2.HasValue ? new SqlParameter("@idPredefinidoConcepto_2", mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_2.Value) : new SqlParameter("@idPredefinidoConcepto_2", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_3.HasValue ? new SqlParameter("@idPredefinidoConcepto_3", mdl_CTA_PredefinidosLineas.idPredefinidoConcepto_3.Value) : new SqlParameter("@idPredefinidoConcepto_3", DBNull.Value),
                        new SqlParameter("@signoPositivo", mdl_CTA_PredefinidosLineas.signoPositivo),
                        new SqlParameter("@repetir", mdl_CTA_PredefinidosLineas.repetir),
                        mdl_CTA_PredefinidosLineas.idDepartamento.HasValue ? new SqlParameter("@idDepartamento", mdl_CTA_PredefinidosLineas.idDepartamento.Value) : new SqlParameter("@idDepartamento", DBNull.Value),
                        mdl_CTA_PredefinidosLineas.noBuscarenCuenta.HasValue ? new SqlParameter("@noBuscarenCuenta", mdl_CTA_PredefinidosLineas.noBuscarenCuenta.Value) : new SqlParameter("@noBuscarenCuenta", DBNull.Value),
                        new SqlParameter("@acumulado", mdl_CTA_PredefinidosLineas.acumulado),
                        mdl_CTA_PredefinidosLineas.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", mdl_CTA_PredefinidosLineas.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value)
                    };
                    // OUTPUT INSERTED.id makes the INSERT return the identity the database
                    // generated, so it is read with SqlQuery and Single instead of
                    // ExecuteSqlCommand.
                    obj_Valor.Id = Selsaro_Entities.Database.SqlQuery<Int64>(str_SQL, arr1).Single();
                    // The generated id is set on the copy so that the audit record carries the new
                    // row's id.
                    mdl_CTA_PredefinidosLineas.id = obj_Valor.Id;
                }
                // The audit is written through the same context as the change, once for either
                // branch, using the action type set above.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PredefinidosLineas_Datos), mdl_CTA_PredefinidosLineas_ANTIGUOS, mdl_CTA_PredefinidosLineas, obj_Valor.TipoAccion, Selsaro_Entities);
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Grabar", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
            // Id holds the caller's id after an update, or the generated id after an insert. For
            // example, a new line sent with id 0 and stored as 128 returns Id 128.
            return obj_Valor;
        }

        /// <summary>
        /// Tries a hard DELETE first and falls back to marking the line when SQL Server reports a
        /// reference conflict. A missing id changes nothing and still reports DELETE.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_Valor;
            obj_Valor = new INTERNO_ValorDevuelto_Modelo();
            obj_Valor.TodoCorrecto = true;
            obj_Valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE;

            bool bol_Tiene_Hijos;
            // Only the 547 branch below sets this flag, and it decides whether the marking UPDATE
            // runs.
            bol_Tiene_Hijos = false;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                CTA_PredefinidosLineas mdl_CTA_PredefinidosLineas;
                // The lookup is done through a separate context and ignores fechaBorrado, so a
                // line that is already marked deleted is found again and goes through the delete
                // path a second time.
                mdl_CTA_PredefinidosLineas = Obtener_Modelo_Por_Id(_lng_id);
                // A missing row skips both statements and writes no audit record.
                if (mdl_CTA_PredefinidosLineas != null)
                {
                    // The inner try separates failures of the delete itself from other errors, so
                    // that a reference conflict can become a marked delete.
                    try
                    {
                        string str_SQL;
                        // A hard delete is tried first. When it succeeds the row is gone and the
                        // marking path below is skipped.
                        str_SQL = " DELETE FROM  CTA_PredefinidosLineas WHERE id=@id";
                        Object[] arr;
                        arr = new Object[] { new SqlParameter("@id", _lng_id) };
                        // If this statement throws, the audit call that follows is skipped, and
                        // control moves to the inner catch.
                        Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr);
                        // Here the audit is passed the entity type, whereas Grabar passes the data
                        // class type.
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_PredefinidosLineas), null, mdl_CTA_PredefinidosLineas, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE, Selsaro_Entities);

                    }
                    catch (Exception ex_Borrado)
                    {
                        // Entity Framework wraps the provider error, so GetBaseException is used
                        // to reach the SqlException and read its error number.
                        System.Data.SqlClient.SqlException obj_SqlException = ex_Borrado.GetBaseException() as System.Data.SqlClient.SqlException;
                        // When the base exception is not a SqlException, it is rethrown, and the
                        // outer catch then wraps it in Control_Errores.
                        if (obj_SqlException != null)
                        {
                            // With an empty Errors collection, no case is taken and the flag stays
                            // false. Nothing is marked and no exception is raised.
                            if (obj_SqlException.Errors.Count > 0)
                            {
                                // Only the number of the first error in the collection is checked.
                                int int_NumeroError = obj_SqlException.Errors[0].Number;
                                switch (int_NumeroError)
                                {
                                    // SQL Server error 547 is a constraint conflict: another row
                                    // still references this line, so the hard delete is abandoned
                                    // and the line is marked deleted further down instead.
                                    case 547:
                                        bol_Tiene_Hijos = true;
                                        break;
                                    default:
                                        // Any other SQL error is rethrown. The outer catch wraps
                                        // it in Control_Errores, so nothing is deleted or marked.
                                        throw;
                                }
                            }
                        }
                        else { throw; }
                    }
                    // This runs only after a 547 conflict. The row stays in the table with
                    // fechaBorrado set to the local time, and every query in this class that
                    // filters on fechaBorrado IS NULL then hides it.
                    if (bol_Tiene_Hijos)
                    {
                        string str_SQL;
                        str_SQL = " UPDATE CTA_PredefinidosLineas SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                        Object[] arr2;
                        arr2 = new Object[] { new SqlParameter("@fechaBorrado", DateTime.Now), new SqlParameter("@id", _lng_id) };

                        // Runs on the same context as the failed DELETE.
                        Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr2);
                        // Both the physical delete and the marked delete are audited as DELETE,
                        // with no previous state and the loaded line as the current state.
                        Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_PredefinidosLineas), null, mdl_CTA_PredefinidosLineas, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE, Selsaro_Entities);
                    }
                }
                obj_Valor.Id = _lng_id;
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Borrar", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
            return obj_Valor;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deleting by model is not supported here and returns null, so callers must handle a null
        /// result.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }

        /// <summary>
        /// Deletes or marks every line of one template header. The result always reports DELETE and
        /// never sets Id.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar_PorIdCabecera(long _lng_idPredefinidoCabecera)
        {
            Selsaro_Entities Selsaro_Entities;
            Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo obj_Valor;
            obj_Valor = new INTERNO_ValorDevuelto_Modelo();
            obj_Valor.TodoCorrecto = true;
            obj_Valor.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.DELETE;
            try
            {
                Selsaro_Entities = new Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // This list comes from the unfiltered model query, so lines already marked deleted
                // are included and each is passed to Borrar again.
                List<BrireRio.CTA_PredefinidosLineas> obj_ModelosCabeceras = Obtener_ModeloListado_Por_idPredefinidoCabecera(_lng_idPredefinidoCabecera);
                // A header with no lines deletes nothing, and the result still reports DELETE.
                if (obj_ModelosCabeceras != null && obj_ModelosCabeceras.Count() > 0)
                {
                    // Take a header with three lines where only the second is still referenced
                    // elsewhere. The first and third are removed, and the second gets a
                    // fechaBorrado value.
                    foreach (BrireRio.CTA_PredefinidosLineas mdl_Linea in obj_ModelosCabeceras)
                    {
                        // Each line is deleted through Borrar, which opens its own context. A 547
                        // conflict on one line marks that line and the loop goes on. Any other
                        // error stops the loop, and lines already removed stay removed.
                        Borrar(mdl_Linea.id);
                    }
                }
            }
            catch (Control_Errores) { throw; }
            catch (System.Exception ex) { throw new Control_Errores("", ex, "CTA_PredefinidosLineas_Datos/Borrar_PorIdCabecera", true); }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }
            return obj_Valor;
        }

    }
}
