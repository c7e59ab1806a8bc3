/*
 * Reads and writes rows of CTA_InformesContablesLineaDesglose, each a numbered line (linea) under
 * an idInformeContableLinea that may point to a CTA_Mayor row and a CTA_PlanGeneralContable row.
 * Every public method opens its own Selsaro_Entities context, runs hand-written SQL through
 * Database.SqlQuery or ExecuteSqlCommand, and then closes and disposes that context in finally.
 * Single-row and list loads leave their results in instance fields, and they fill the related
 * Mayor and PlanGeneralContable data on two worker threads that report back through per-method
 * flag arrays, so the state carries over between calls on one instance. Deletion is soft: it sets
 * fechaBorrado. Each write stamps fechaActualizacionInterna with the server's getdate(), and the
 * date-based listing uses that stamp to return changes. The line-number helpers let a caller find
 * the highest live number, detect a clash, and shift siblings down to open a gap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Threading;
using System.Transactions;

using Selsaro_Aplicacion.General;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Inherits the data-layer contract of ABS_Datos. The generic listing, secondary-listing and F3
    /// overrides here either do nothing or return null, so the usable entry points are Obtener,
    /// Grabar, the two Borrar overloads and the public helpers that take a report-line id.
    /// </summary>
    class CTA_InformesContablesLineaDesglose_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Sobreescritura

        /// <summary>
        /// Returns null for every argument, because lst_Registros is never assigned. The listings
        /// this class does build are the two Obtener_Registros_Para_Listado_* methods, and both are
        /// keyed by idInformeContableLinea.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            List<object> lst_Registros = null;

            //
            // En este caso no hace falta sobreescribir el método
            //

            return lst_Registros;
        }

        /// <summary>
        /// Returns null whatever id or id list is passed.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Has an empty body, so nothing is queried or filled when the base class calls it.
        /// </summary>
        protected override void ConsultaRellenar_Listado(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// This override and the two secondary-listing members after it return null or do nothing,
        /// whatever filters they receive.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Both F3 lookups, by text and by id, return null for any input, and their query-filling
        /// counterpart below is empty.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Shared state for Obtener: the row is held in a field so that the two worker threads can
        /// fill its related Mayor and PlanGeneralContable. One flag per thread; index 0 is Mayor,
        /// index 1 is PlanGeneralContable. Because these are instance fields, a single instance
        /// must not run Obtener concurrently.
        /// </summary>
        dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// The count is static and is read once per instance, when the flag array on the next line
        /// is sized. The indices 0 and 1 that the worker methods write must stay below it.
        /// </summary>
        static int g_int_TotalHilos_Obtener = 2;
        /// <summary>
        /// Each instance gets its own array. Both entries start false and are set again at the
        /// start of every call to Obtener.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Loads one row by id with related data attached, and returns null when no row has that
        /// id. fechaBorrado is not filtered, so soft-deleted rows are returned too. The result is
        /// the g_dnm_Modelo_Obtener field itself, so the next call on the same instance replaces
        /// what the field refers to.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                // With lazy loading off, CTA_Mayor and CTA_PlanGeneralContable hold only what the
                // worker threads assign. Touching them does not try to load through this context,
                // which is disposed before the row is returned.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // SqlQuery maps result columns to entity properties by name, not by position. So
                // linea can come before control_DebeHaber here while Obtener_Consulta_Modelo lists
                // them the other way round. Renaming a column alias would leave that property at
                // its default.
                string str_SQL = " SELECT CTA_InformesContablesLineaDesglose.id " +
                                ", CTA_InformesContablesLineaDesglose.idInformeContableLinea " +
                                ", CTA_InformesContablesLineaDesglose.idMayor " +
                                ", CTA_InformesContablesLineaDesglose.idPlanGeneralContable " +
                                ", CTA_InformesContablesLineaDesglose.linea " +
                                ", CTA_InformesContablesLineaDesglose.fechaActualizacionInterna " + 
                                ", CTA_InformesContablesLineaDesglose.control_DebeHaber " + 
                                ", CTA_InformesContablesLineaDesglose.fechaBorrado " + 
                                " FROM CTA_InformesContablesLineaDesglose WHERE id=@id ";
                // The id travels as a SqlParameter, so the SQL text stays the same for every id.
                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };
            
                // FirstOrDefault yields null when no row matches, and then no threads start. The
                // row is kept in a dynamic field because the worker delegates take no arguments:
                // they read idMayor and idPlanGeneralContable and write the navigation properties
                // through this field. Those accesses are bound at run time.
                g_dnm_Modelo_Obtener = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLineaDesglose>(str_SQL, arr_Parametros).FirstOrDefault();
                if (g_dnm_Modelo_Obtener != null)
                {

                    // Flags are reset on every call because the array is reused across calls on
                    // the same instance.
                    for (int ii = 0; ii < g_int_TotalHilos_Obtener; ii++)
                    {
                        g_bol_Hilos_Terminados_Obtener[ii] = false;
                    }

                    // When an id is null no thread starts and the flag is set at once, otherwise
                    // the wait loop below would never end.
                    if (g_dnm_Modelo_Obtener.idMayor != null)
                    {
                        // The anonymous delegate captures this. The thread therefore works on
                        // g_dnm_Modelo_Obtener as it stands when it runs, not on a copy taken
                        // here.
                        ThreadStart objSubProceso_Obtener_Mayor = delegate { Obtener_Mayor_Modelo_Obtener(); };
                        Thread objThread_Obtener_Mayor = new Thread(objSubProceso_Obtener_Mayor);
                        // The thread is never joined. Obtener learns that it has finished only
                        // when it sets flag 0 in the polling loop below.
                        objThread_Obtener_Mayor.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    if (g_dnm_Modelo_Obtener.idPlanGeneralContable != null)
                    {
                        ThreadStart objSubProceso_Obtener_PlanGeneralContable = delegate { Obtener_PlanGeneralContable_Modelo_Obtener(); };
                        Thread objThread_Obtener_PlanGeneralContable = new Thread(objSubProceso_Obtener_PlanGeneralContable);
                        objThread_Obtener_PlanGeneralContable.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[1] = true;
                    }


                    //
                    // ESTA LLAMADA TODO PARA SINCRONIZAR TODOS LOS HILOS JUNTOS
                    //

                    bool bol_Continuar = false;

                    // Polls every 10 ms until both flags are true. The workers set their flag in
                    // finally, so the loop ends even when a lookup throws Control_Errores; any
                    // other exception type would escape the thread instead.
                    while (bol_Continuar == false)
                    {
                        bol_Continuar = true;

                        foreach (bool bol_Terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (bol_Terminado == false)
                            {
                                bol_Continuar = false;
                                break;
                            }
                        }
                        // The sleep comes after the check. So when both ids are null and both
                        // flags are already true, the loop still makes one pass and waits 10 ms
                        // before leaving. When a worker takes 35 ms, the loop passes about four
                        // times.
                        Thread.Sleep(10);
                    }

                }

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // A Control_Errores raised further down, including one thrown by a helper in this
                // class, is passed up unchanged. The bare throw keeps its stack trace.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped once, with the original as the inner exception
                // and a tag naming this class and method. Every method in the class repeats this
                // pair of catch clauses with its own tag.
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener", true);
            }
            finally
            {
                // obj_Selsaro_Entities is still null if the constructor threw, so this line would
                // then raise NullReferenceException and hide the original error; the same pattern
                // repeats in every method here.
                obj_Selsaro_Entities.Database.Connection.Close();
                // By the time this runs, the wait loop has finished, so neither worker still
                // writes to the model that is about to be returned. The context was used only for
                // the main SELECT.
                obj_Selsaro_Entities.Dispose();
            }

            // This returns null when the row was not found. Otherwise it returns the row with any
            // related entities the workers managed to load.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Runs on a worker thread. A Control_Errores failure is swallowed, which leaves CTA_Mayor
        /// unset rather than failing Obtener.
        /// </summary>
        void Obtener_Mayor_Modelo_Obtener()
        {
            // A failure of the lookup with any type other than Control_Errores is not caught here.
            // It leaves this thread, while finally still sets the flag.
            try
            {
                CTA_Mayor_Datos obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                // A fresh CTA_Mayor_Datos is created for each call. idMayor reaches
                // Obtener_Modelo_Por_Id through the dynamic field, so the call is resolved at run
                // time. It runs only when Obtener has already seen idMayor as non-null.
                g_dnm_Modelo_Obtener.CTA_Mayor = obj_CTA_Mayor_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMayor);

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }

        }

        /// <summary>
        /// Same as the Mayor loader, but for CTA_PlanGeneralContable and flag index 1.
        /// </summary>
        void Obtener_PlanGeneralContable_Modelo_Obtener()
        {
            try
            {
                CTA_PlanGeneralContable_Datos obj_CTA_PlanGeneralContable_Datos = new CTA_PlanGeneralContable_Datos();
                // This mirrors the Mayor lookup for idPlanGeneralContable, using a new
                // CTA_PlanGeneralContable_Datos.
                g_dnm_Modelo_Obtener.CTA_PlanGeneralContable = obj_CTA_PlanGeneralContable_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPlanGeneralContable);

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }

        }


        /// <summary>
        /// If a row with the passed id exists it is updated, otherwise it is inserted. For the
        /// update, a snapshot of the stored row goes into obj_Modelo_Original before the passed
        /// values are copied over it, so the traceability log receives both the before and after
        /// states. For an insert the original stays an empty entity.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // The context is created inside try. It serves only the UPDATE or INSERT and the
            // traceability call. The lookup of the existing row runs in a separate context inside
            // Ejecutar_Consulta_Modelo.
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Anything other than this entity type makes the cast throw an
                // InvalidCastException. A null argument fails when .id is read on the next lines.
                // Either way the catch below turns the error into a Control_Errores.
                BrireRio.CTA_InformesContablesLineaDesglose obj_Modelo_Pasado = (BrireRio.CTA_InformesContablesLineaDesglose)_mdl_obj;
                BrireRio.CTA_InformesContablesLineaDesglose obj_Modelo_Original = new BrireRio.CTA_InformesContablesLineaDesglose();
                // The returned object is the g_mdl_CTA_InformesContablesLineaDesglose field. The
                // copy onto obj_Modelo_Destino further down therefore changes that field too. A
                // soft-deleted row with the passed id is still found, so it is updated, not
                // inserted again.
                BrireRio.CTA_InformesContablesLineaDesglose obj_Modelo_Destino = Obtener_Modelo_Por_Id(obj_Modelo_Pasado.id);

                // The choice between UPDATE and INSERT depends only on whether a row with the
                // passed id exists, not on the id being 0 or any other marker.
                if (obj_Modelo_Destino != null)
                {
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.MODIFICARREGISTRO;

                    //
                    // COPIO OBJETOS SIN  LAS RELACIONES OPUESTAS
                    // PARA QUE NO SE QUEDEN CON REFERENCIAS
                    //
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(obj_Modelo_Destino, obj_Modelo_Original);
                    // Copy order matters: the snapshot must be taken before this overwrite, or the
                    // logged before-state would equal the new values.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(obj_Modelo_Pasado, obj_Modelo_Destino);

                    //
                    // PROCEDIMIENTO PARA GRABAR-------------------------------------------
                    //
                    string str_SQL = " UPDATE CTA_InformesContablesLineaDesglose SET idInformeContableLinea=@idInformeContableLinea" +
                        ", idMayor=@idMayor" +
                        ", idPlanGeneralContable=@idPlanGeneralContable" +
                        ", control_DebeHaber=@control_DebeHaber" +
                        ", linea=@linea" +
                        ", fechaActualizacionInterna=getdate()" +
                        ",fechaBorrado=@fechaBorrado " +
                        " WHERE id=@id";
                    // Nullable columns map to DBNull.Value explicitly, because a SqlParameter
                    // holding a plain null is not sent as NULL.
                    object[] arr_Parametros = { new SqlParameter("@idInformeContableLinea", obj_Modelo_Destino.idInformeContableLinea),
                                              obj_Modelo_Destino.idMayor == null ? new SqlParameter("@idMayor", DBNull.Value) : new SqlParameter("@idMayor", obj_Modelo_Destino.idMayor),
                                              obj_Modelo_Destino.idPlanGeneralContable == null ? new SqlParameter("@idPlanGeneralContable", DBNull.Value) : new SqlParameter("@idPlanGeneralContable", obj_Modelo_Destino.idPlanGeneralContable),
                                              obj_Modelo_Destino.control_DebeHaber == null ? new SqlParameter("@control_DebeHaber", DBNull.Value) : new SqlParameter("@control_DebeHaber", obj_Modelo_Destino.control_DebeHaber),
                                              new SqlParameter("@linea", obj_Modelo_Destino.linea),
                            
                                              obj_Modelo_Destino.fechaBorrado == null ? new SqlParameter("@fechaBorrado", DBNull.Value) : new SqlParameter("@fechaBorrado", obj_Modelo_Destino.fechaBorrado),
                                              new SqlParameter("@id", obj_Modelo_Destino.id) };

                    // The statement's fechaActualizacionInterna is always the server time from
                    // getdate(). Whatever value the passed model carries for that property is
                    // ignored by the SQL, though it was copied onto obj_Modelo_Destino.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    //
                    // ----------------------------------------------------------------------------
                    //
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_Modelo_Destino.id;
                }
                else
                {
                    // A new, empty entity receives the passed values, so the original model is not
                    // changed by the insert branch.
                    obj_Modelo_Destino = new BrireRio.CTA_InformesContablesLineaDesglose();
                    obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.NUEVOREGISTRO;

                    // This copy also brings the passed id across. The INSERT does not use it, and
                    // the generated id replaces it further down.
                    Selsaro_Aplicacion.General.Funciones.CopiarPropiedadesObjetos(obj_Modelo_Pasado, obj_Modelo_Destino);
                    //
                    // PROCEDIMIENTO PARA GRABAR-------------------------------------------
                    //

                    string str_SQL = " INSERT INTO CTA_InformesContablesLineaDesglose (idInformeContableLinea" +
                         ",idMayor" +
                         ",idPlanGeneralContable" +
                         ",control_DebeHaber" +
                         ",linea" +
                         ",fechaActualizacionInterna" + 
                         ",fechaBorrado" +
                        " ) " + " OUTPUT INSERTED.id" +
                        " VALUES " + " ( @idInformeContableLinea" +
                         ",@idMayor" +
                         ",@idPlanGeneralContable" +
                         ",@control_DebeHaber" +
                         ",@linea" +
                         ",getdate()" +
                         ",@fechaBorrado" +
                        " ) ";
                    // These parameters are the same as in the update branch except @id, because
                    // the column list leaves id to the database.
                    object[] arr_Parametros = { new SqlParameter("@idInformeContableLinea", obj_Modelo_Destino.idInformeContableLinea),
                                              obj_Modelo_Destino.idMayor == null ? new SqlParameter("@idMayor", DBNull.Value) : new SqlParameter("@idMayor", obj_Modelo_Destino.idMayor),
                                              obj_Modelo_Destino.idPlanGeneralContable == null ? new SqlParameter("@idPlanGeneralContable", DBNull.Value) : new SqlParameter("@idPlanGeneralContable", obj_Modelo_Destino.idPlanGeneralContable),
                                              obj_Modelo_Destino.control_DebeHaber == null ? new SqlParameter("@control_DebeHaber", DBNull.Value) : new SqlParameter("@control_DebeHaber", obj_Modelo_Destino.control_DebeHaber),
                                              new SqlParameter("@linea", obj_Modelo_Destino.linea),
                                              
                                              obj_Modelo_Destino.fechaBorrado == null ? new SqlParameter("@fechaBorrado", DBNull.Value) : new SqlParameter("@fechaBorrado", obj_Modelo_Destino.fechaBorrado)  };

                    // OUTPUT INSERTED.id returns the identity generated for the new row, which
                    // becomes the returned Id; the passed model's id is not written.
                    obj_INTERNO_ValorDevuelto_Modelo.Id = obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                    // The generated id is written back onto obj_Modelo_Destino before the
                    // traceability call, so the logged after-state carries the new id and not the
                    // placeholder from the passed model.
                    obj_Modelo_Destino.id = obj_INTERNO_ValorDevuelto_Modelo.Id;
                    //
                    // ----------------------------------------------------------------------------
                    //

                }

                // The traceability record is written through the same context after the statement,
                // in a separate step and not inside one transaction with it.
                Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_InformesContablesLineaDesglose), obj_Modelo_Original, obj_Modelo_Destino, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion, obj_Selsaro_Entities);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Grabar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            // This is reached only when no exception was thrown. Id and TipoAccion then tell the
            // caller whether a row was modified or created.
            return obj_INTERNO_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Refreshes only fechaActualizacionInterna, which puts the row back into the date-based
        /// listing for clients syncing from an earlier time. No traceability record is written. An
        /// id that matches no row changes nothing and raises no error.
        /// </summary>
        public void Actualizar_FechaActualizacionInterna(long _lng_id)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " UPDATE CTA_InformesContablesLineaDesglose SET fechaActualizacionInterna=getdate() " +
                         " WHERE id=@id";

                // The id is the only value and goes in as a parameter.
                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };
                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Actualizar_FechaActualizacionInterna", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

        }

        /// <summary>
        /// No traceability record is written for the shifted rows. Their fechaActualizacionInterna
        /// is refreshed, so a date-based sync also receives the renumbering. The row given to skip
        /// is not touched at all, not even its timestamp.
        /// </summary>
        public void Actualizar_Lineas(long _lng_idInformeContableLinea, long _lng_idInformeContableLineaDesglose_Obviar, int _int_Linea)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Shifts every sibling row at or after the given line down by one to open a gap
                // for an inserted or moved row. For rows at 1,2,3 and _int_Linea = 2, rows 2 and 3
                // become 3 and 4 while the row passed as
                // _lng_idInformeContableLineaDesglose_Obviar keeps its number. Soft-deleted rows
                // are shifted too, since fechaBorrado is not filtered here.
                string str_SQL = " UPDATE CTA_InformesContablesLineaDesglose SET linea=(linea + 1), fechaActualizacionInterna=getdate() " +
                         " WHERE idInformeContableLinea=@idInformeContableLinea AND id<>@id AND linea>=@linea";

                // The parameters are bound by name, so their order in this array does not have to
                // follow the order in the SQL text.
                object[] arr_Parametros = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea),
                                           new SqlParameter("@id", _lng_idInformeContableLineaDesglose_Obviar),
                                           new SqlParameter("@linea", _int_Linea) };
                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Actualizar_Lineas", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

        }

        public int Obtener_UltimoNumeroLinea(long _lng_idInformeContableLinea)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            // Starts at 0, so a report line with no live rows yields 0 without any further
            // assignment.
            int int_UltimoNumeroLinea = 0;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Highest line number among live rows of the report line; when none exist
                // FirstOrDefault on int yields 0, so callers get 0 and the next free line is 1.
                // The int? check below never sees null.
                string str_SQL = " SELECT TOP 1 CTA_InformesContablesLineaDesglose.linea " +
                                " FROM CTA_InformesContablesLineaDesglose " +
                                " WHERE CTA_InformesContablesLineaDesglose.fechaBorrado is null and CTA_InformesContablesLineaDesglose.idInformeContableLinea=@idInformeContableLinea " +
                                " ORDER BY CTA_InformesContablesLineaDesglose.linea DESC ";

                object[] arr_Parametros = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea) };

                int? int_Result = obj_Selsaro_Entities.Database.SqlQuery<int>(str_SQL, arr_Parametros).FirstOrDefault();

                if (int_Result != null)
                {
                    int_UltimoNumeroLinea = int_Result.Value;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener_UltimoNumeroLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return int_UltimoNumeroLinea;
        }

        public bool Existe_NumeroLinea(long _lng_idInformeContableLinea, long _lng_idInformeContableLineaDesglose_Obviar, int _int_Linea)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            // Stays false when no row matches or when the query returns 0.
            bool bol_Existe_EstaLinea = false;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing the row's own id as _lng_idInformeContableLineaDesglose_Obviar lets an
                // edit keep its current number without counting itself as a clash; a new row can
                // pass 0. Only live rows count.
                string str_SQL = " SELECT TOP 1 CTA_InformesContablesLineaDesglose.id " +
                                " FROM CTA_InformesContablesLineaDesglose " +
                                " WHERE CTA_InformesContablesLineaDesglose.fechaBorrado is null and CTA_InformesContablesLineaDesglose.id<>@id and CTA_InformesContablesLineaDesglose.idInformeContableLinea=@idInformeContableLinea and CTA_InformesContablesLineaDesglose.linea=@linea ";

                object[] arr_Parametros = { new SqlParameter("@id", _lng_idInformeContableLineaDesglose_Obviar), 
                                            new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea),
                                            new SqlParameter("@linea", _int_Linea) };
                // FirstOrDefault on long returns 0 when no row matches, which is why the check
                // below also requires a value above 0.
                long? int_Result = obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).FirstOrDefault();

                if (int_Result !=null && int_Result > 0)
                {
                    bol_Existe_EstaLinea = true;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Existe_NumeroLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return bol_Existe_EstaLinea;
        }

        /// <summary>
        /// Returns the live rows of one report line as flat listing models. Each row carries the
        /// codigo and descripcion of its Mayor and PlanGeneralContable. The SQL has no ORDER BY, so
        /// the rows are not guaranteed to come back in linea order.
        /// </summary>
        public List<_0_Modelos.INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> Obtener_Registros_Para_Listado_Por_IdInformeContableLinea(long _lng_idInformeContableLinea)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            List<_0_Modelos.INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> lst_Registros = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = Obtener_Consulta_Para_Listado();
                string str_Where = "CTA_InformesContablesLineaDesglose.fechaBorrado is null and CTA_InformesContablesLineaDesglose.idInformeContableLinea=@idInformeContableLinea";
                // The marker is replaced with fixed text only. The report-line id stays a
                // parameter and is never joined into the SQL.
                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Where);

                object[] arr_Parametros = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea)  };
                // ToList runs the query and fills the list while the context is still open.
                // Results that were still deferred could no longer be read once finally has
                // disposed the context.
                lst_Registros = obj_Selsaro_Entities.Database.SqlQuery<_0_Modelos.INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>(str_SQL, arr_Parametros).ToList();

               
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener_Registros_Para_Listado_Por_IdInformeContableLinea", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Registros;
        }



        /// <summary>
        /// Returns the rows of one report line that have a fechaActualizacionInterna, live or
        /// deleted. With a null date every such row comes back. With a date, only rows stamped in
        /// that second or later come back. Rows whose timestamp is null never appear here.
        /// </summary>
        public List<_0_Modelos.INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(long _lng_idInformeContableLinea, DateTime? _dtt_Ultima_FechaActualizacion)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            List<_0_Modelos.INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> lst_Registros = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string str_SQL = Obtener_Consulta_Para_Listado();

                List<SqlParameter> lst_Parametros = new List<SqlParameter>();
                // A List is used because the date parameter is added only when a date is given. It
                // is turned into an array just before the query runs.
                lst_Parametros.Add(new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea));

                // Rows with fechaBorrado set are deliberately kept here so that a client syncing
                // by date also receives deletions.
                string str_Where = " (not CTA_InformesContablesLineaDesglose.fechaActualizacionInterna  is null) AND CTA_InformesContablesLineaDesglose.idInformeContableLinea =@idInformeContableLinea ";

                if (_dtt_Ultima_FechaActualizacion != null)
                {
                    // Both sides are compared as "yyyy-MM-dd HH:mm:ss" text, style 20, so the
                    // match works to whole seconds: a last date of 10:15:30.900 still returns rows
                    // stamped 10:15:30.100. The comparison is >=, so rows at the boundary second
                    // are returned again on the next call.
                    str_Where += " AND convert(varchar, CTA_InformesContablesLineaDesglose.fechaActualizacionInterna,20)>=@FechaUltimaFechaActualizacion ";
                    // Formatting uses the current culture's calendar and digits; the pattern keeps
                    // the same fixed width as SQL style 20 so that text ordering matches time
                    // ordering.
                    lst_Parametros.Add(new SqlParameter("@FechaUltimaFechaActualizacion", _dtt_Ultima_FechaActualizacion.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                }

                str_SQL = str_SQL.Replace("XXXXXXXXXX", str_Where);

                // SqlQuery takes its parameters as object[], so the list is copied into one.
                object[] arr_Parametros = lst_Parametros.ToArray();
                lst_Registros = obj_Selsaro_Entities.Database.SqlQuery<_0_Modelos.INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo>(str_SQL, arr_Parametros).ToList();
               
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            
            return lst_Registros;
        }

        /// <summary>
        /// Both listing methods build their SQL from this text, so they always return the same
        /// columns and joins and differ only in their WHERE condition.
        /// </summary>
        string Obtener_Consulta_Para_Listado()
        {
            // The "XXXXXXXXXX" marker after WHERE must be replaced by the caller with a complete
            // condition, otherwise the query is invalid. The aliases must match property names of
            // INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo, because SqlQuery maps
            // columns by name. LEFT JOINs keep rows that have neither a Mayor nor a
            // PlanGeneralContable, leaving their codigo and descripcion null.
            string str_SQL = " SELECT id = CTA_InformesContablesLineaDesglose.id,"
                            + "idInformeContableLinea = CTA_InformesContablesLineaDesglose.idInformeContableLinea,"
                            + "linea = CTA_InformesContablesLineaDesglose.linea,"
                            + "idMayor = CTA_InformesContablesLineaDesglose.idMayor,"
                            + "idPlanGeneralContable = CTA_InformesContablesLineaDesglose.idPlanGeneralContable,"
                            + "control_DebeHaber = CTA_InformesContablesLineaDesglose.control_DebeHaber , "
                            + "fechaActualizacionInterna = CTA_InformesContablesLineaDesglose.fechaActualizacionInterna,"
                            + "fechaBorrado =  CTA_InformesContablesLineaDesglose.fechaBorrado, "

                            + "Mayor_Codigo = CTA_Mayor.codigo,"
                            + "Mayor_Descripcion = CTA_Mayor.descripcion,"
                            
                            + "PlanGeneralContable_Codigo = CTA_PlanGeneralContable.codigo,"
                            + "PlanGeneralContable_Descripcion = CTA_PlanGeneralContable.descripcion"

                            + " FROM CTA_InformesContablesLineaDesglose" +
                            " LEFT JOIN CTA_Mayor ON CTA_InformesContablesLineaDesglose.idMayor = CTA_Mayor.id" +
                            " LEFT JOIN CTA_PlanGeneralContable ON CTA_InformesContablesLineaDesglose.idPlanGeneralContable = CTA_PlanGeneralContable.id" +

                            " WHERE XXXXXXXXXX";

            return str_SQL;
        }


        /// <summary>
        /// Returns the field g_mdl_CTA_InformesContablesLineaDesglose that Ejecutar_Consulta_Modelo
        /// fills; the result is null when no row has this id, and soft-deleted rows are included.
        /// </summary>
        public BrireRio.CTA_InformesContablesLineaDesglose Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo(); ;
                // Obtener_Consulta_Modelo ends at FROM with no WHERE, so this filter can be
                // appended directly. Without it the query would read every row of the table.
                str_SQL += " WHERE CTA_InformesContablesLineaDesglose.id=@id";
                object[] arr_Parametros = { new SqlParameter("@id", _lng_id) };

                // The row is stored in g_mdl_CTA_InformesContablesLineaDesglose and not returned.
                // This method then reads it back from that field.
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener_Modelo_Por_Id", true);
            }

            // After a successful query this is null when no row matched. No related entities are
            // loaded on this path.
            return g_mdl_CTA_InformesContablesLineaDesglose;
        }


        /// <summary>
        /// Overwrites g_mdl_CTA_InformesContablesLineaDesglose with the first matching row, or with
        /// null. The result of any earlier call on this instance is replaced even when the new
        /// query matches nothing.
        /// </summary>
        void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Only the first row is kept. The id-based filter used by Obtener_Modelo_Por_Id
                // matches at most one row by id.
                g_mdl_CTA_InformesContablesLineaDesglose = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLineaDesglose>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Returns every row of one report line, live or deleted, with related rows attached only
        /// as the two flags ask. The list is the g_lst_CTA_InformesContablesLineaDesglose field.
        /// When the query runs and finds nothing, the list is empty, not null.
        /// </summary>
        public List<BrireRio.CTA_InformesContablesLineaDesglose> Obtener_ModeloListado_Por_IdInformeContableLinea(long _lng_idInformeContableLinea, 
            bool _bol_Cargar_Mayor,
            bool _bol_Cargar_PlanGeneralContable 
            )
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo(); ;
                // Unlike the plural variant below, soft-deleted rows are not excluded here.
                str_SQL += " WHERE CTA_InformesContablesLineaDesglose.idInformeContableLinea=@idInformeContableLinea";
                // The report-line id is passed as a parameter, unlike the plural variant, where
                // the ids are written into the SQL text.
                object[] arr_Parametros = { new SqlParameter("@idInformeContableLinea", _lng_idInformeContableLinea) };

                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros, _bol_Cargar_Mayor, _bol_Cargar_PlanGeneralContable  );
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener_ModeloListado_Por_IdInformeContableLinea", true);
            }

            return g_lst_CTA_InformesContablesLineaDesglose;
        }

        /// <summary>
        /// Same as the single-id version, but for several report lines at once, and it returns only
        /// live rows.
        /// </summary>
        public List<BrireRio.CTA_InformesContablesLineaDesglose> Obtener_ModeloListado_Por_IdsInformeContableLinea(List<long> _lst_idInformeContableLinea, 
            bool _bol_Cargar_Mayor,
            bool _bol_Cargar_PlanGeneralContable 
            )
        {
            try
            {
                // With a null or empty list no query runs and the list left by any earlier call on
                // this instance is returned, which may be null.
                if (_lst_idInformeContableLinea != null && _lst_idInformeContableLinea.Count > 0)
                {
                    // The IN condition is built from the table name, the column name and the list
                    // of ids. The result is appended after "and" on the next line, so it has to be
                    // a complete boolean condition.
                    string str_SQL_Parte_IN = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("CTA_InformesContablesLineaDesglose", "idInformeContableLinea", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Ninguno, _lst_idInformeContableLinea);

                    // The IN clause text comes from Formar_ContenidoIN_ParaConsultaWhere with the
                    // ids inlined, so no parameters are passed.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_InformesContablesLineaDesglose.fechaBorrado is null and " + str_SQL_Parte_IN;
                    // An empty array is passed because SqlQuery still expects a parameters
                    // argument even though there are no placeholders.
                    object[] arr_Parametros = { };

                    Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros, _bol_Cargar_Mayor, _bol_Cargar_PlanGeneralContable );
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Obtener_ModeloListado_Por_IdsInformeContableLinea", true);
            }

            return g_lst_CTA_InformesContablesLineaDesglose;
        }

        /// <summary>
        /// Loads the rows, then fetches every referenced Mayor and PlanGeneralContable in one query
        /// per table on two threads, and attaches them by id in memory. This avoids a lookup per
        /// row. Uses the g_bol_Hilos_Terminados_Modelo_Listado flags, index 0 Mayor and 1
        /// PlanGeneralContable.
        /// </summary>
        void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, 
            bool _bol_Cargar_Mayor,
            bool _bol_Cargar_PlanGeneralContable
            )
        {
            // The rows and the related-data threads share this instance's fields, so the order of
            // steps below matters.
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The field must be assigned before any worker starts, because both workers read
                // their ids from g_lst_CTA_InformesContablesLineaDesglose as soon as they run.
                // ToList returns an empty list, not null, when nothing matches.
                g_lst_CTA_InformesContablesLineaDesglose = obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_InformesContablesLineaDesglose>(_str_SQL, _arr_Parametros).ToList();

                if (g_lst_CTA_InformesContablesLineaDesglose != null && g_lst_CTA_InformesContablesLineaDesglose.Count > 0)
                {

                    // When neither flag is set, no thread starts and the rows are returned with
                    // null CTA_Mayor and CTA_PlanGeneralContable.
                    if (_bol_Cargar_Mayor || _bol_Cargar_PlanGeneralContable )
                    {

                        // The flags are reset because this array is reused on every call. A true
                        // value left by the previous call would end the wait below before the new
                        // workers had finished.
                        for (int ii = 0; ii < g_int_TotalHilos_Modelo_Listado; ii++)
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[ii] = false;
                        }

                        if (_bol_Cargar_Mayor)
                        {
                            // Flag 0 is set by Obtener_Mayor_Modelo_Listado in its finally block,
                            // which ends the wait loop further down.
                            ThreadStart objSubProceso_Obtener_Mayor = delegate { Obtener_Mayor_Modelo_Listado(); };
                            Thread objThread_Obtener_Mayor = new Thread(objSubProceso_Obtener_Mayor);
                            objThread_Obtener_Mayor.Start();
                        }
                        else
                        {
                            // The flag for a table not requested is set to true at once so that
                            // the wait loop can finish.
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }

                        if (_bol_Cargar_PlanGeneralContable)
                        {
                            ThreadStart objSubProceso_Obtener_PlanGeneralContable = delegate { Obtener_PlanGeneralContable_Modelo_Listado(); };
                            Thread objThread_Obtener_PlanGeneralContable = new Thread(objSubProceso_Obtener_PlanGeneralContable);
                            objThread_Obtener_PlanGeneralContable.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[1] = true;
                        }

                        //
                        // ESTA LLAMADA TODO PARA SINCRONIZAR TODOS LOS HILOS JUNTOS
                        //

                        bool bol_Continuar = false;

                        // Polls every 10 ms in the same way as Obtener, but over
                        // g_bol_Hilos_Terminados_Modelo_Listado. The attach step below reads
                        // g_lst_CTA_Mayor and g_lst_CTA_PlanGeneralContable only after both flags
                        // are true.
                        while (bol_Continuar == false)
                        {
                            bol_Continuar = true;

                            foreach (bool bol_Terminado in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (bol_Terminado == false)
                                {
                                    bol_Continuar = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }

                        foreach (var mdl_CTA_InformesContablesLineaDesglose in g_lst_CTA_InformesContablesLineaDesglose)
                        {
                            // A row keeps a null CTA_Mayor when its id was not found or when the
                            // loader swallowed an error and left the list null.
                            if (_bol_Cargar_Mayor && mdl_CTA_InformesContablesLineaDesglose.idMayor != null && g_lst_CTA_Mayor!=null && g_lst_CTA_Mayor.Count>0)
                            {
                                // Each row scans the whole Mayor list. With 200 rows and 50 Mayors
                                // that is up to 10,000 id comparisons. FirstOrDefault leaves
                                // CTA_Mayor null when the id is missing from the list.
                                mdl_CTA_InformesContablesLineaDesglose.CTA_Mayor = g_lst_CTA_Mayor.Where(m => m.id == mdl_CTA_InformesContablesLineaDesglose.idMayor.Value).FirstOrDefault();
                            }

                            if (_bol_Cargar_PlanGeneralContable && mdl_CTA_InformesContablesLineaDesglose.idPlanGeneralContable != null && g_lst_CTA_PlanGeneralContable!=null && g_lst_CTA_PlanGeneralContable.Count>0)
                            {
                                // Attaches the PlanGeneralContable by id in the same way. A row
                                // whose idPlanGeneralContable is not in the fetched list keeps a
                                // null CTA_PlanGeneralContable.
                                mdl_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable = g_lst_CTA_PlanGeneralContable.Where(m => m.id == mdl_CTA_InformesContablesLineaDesglose.idPlanGeneralContable.Value).FirstOrDefault();
                            }
                        }

                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Ejecutar_Consulta_Modelo_Listado", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
        }


        /// <summary>
        /// Holds the single row from the last Ejecutar_Consulta_Modelo call. Obtener_Modelo_Por_Id
        /// returns it, and through that method Grabar and Borrar get the stored row they work on.
        /// </summary>
        BrireRio.CTA_InformesContablesLineaDesglose g_mdl_CTA_InformesContablesLineaDesglose = null;
        /// <summary>
        /// Holds the rows from the last list load. The listing workers read it to collect ids, and
        /// both Obtener_ModeloListado methods return it.
        /// </summary>
        List<BrireRio.CTA_InformesContablesLineaDesglose> g_lst_CTA_InformesContablesLineaDesglose = null;

        /// <summary>
        /// These lists are filled by the worker threads and read only after both flags are true.
        /// </summary>
        List<BrireRio.CTA_Mayor> g_lst_CTA_Mayor = null;
        List<BrireRio.CTA_PlanGeneralContable> g_lst_CTA_PlanGeneralContable = null;

        /// <summary>
        /// Runs on a worker thread started by Ejecutar_Consulta_Modelo_Listado. It takes the
        /// non-null idMayor values of the loaded rows, asks CTA_Mayor_Datos for them in a single
        /// call, and sets flag 0 in finally whether or not that call succeeds.
        /// </summary>
        void Obtener_Mayor_Modelo_Listado()
        {
            try
            {
                CTA_Mayor_Datos obj_CTA_Mayor_Datos = new CTA_Mayor_Datos();
                // The ids are passed as they stand; the same idMayor repeated across rows is not
                // deduplicated here.
                g_lst_CTA_Mayor = obj_CTA_Mayor_Datos.Obtener_ModeloListado_Por_Ids(g_lst_CTA_InformesContablesLineaDesglose.Where(m => m.idMayor != null).Select(m => m.idMayor.Value).ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }

        /// <summary>
        /// This mirrors the Mayor worker for idPlanGeneralContable. It fills
        /// g_lst_CTA_PlanGeneralContable and sets flag 1 in finally.
        /// </summary>
        void Obtener_PlanGeneralContable_Modelo_Listado()
        {
            try
            {
                CTA_PlanGeneralContable_Datos obj_CTA_PlanGeneralContable_Datos = new CTA_PlanGeneralContable_Datos();
                g_lst_CTA_PlanGeneralContable = obj_CTA_PlanGeneralContable_Datos.Obtener_ModeloListado_Por_Ids(g_lst_CTA_InformesContablesLineaDesglose.Where(m => m.idPlanGeneralContable != null).Select(m => m.idPlanGeneralContable.Value).ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_Listado[1] = true;
            }
        }

        /// <summary>
        /// This count and flag array are separate from the ones Obtener uses, so the single-row
        /// path and the list path never reset or read each other's flags.
        /// </summary>
        static int g_int_TotalHilos_Modelo_Listado = 2;
        bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];


        /// <summary>
        /// Provides the shared SELECT ... FROM that Obtener_Modelo_Por_Id and both
        /// Obtener_ModeloListado methods extend. Obtener builds its own matching text instead of
        /// calling this.
        /// </summary>
        string Obtener_Consulta_Modelo()
        {
            // Column names must match the entity's properties for SqlQuery to materialise
            // CTA_InformesContablesLineaDesglose; callers append their own WHERE.
            return " SELECT CTA_InformesContablesLineaDesglose.id " +
                            ", CTA_InformesContablesLineaDesglose.idInformeContableLinea " +
                            ", CTA_InformesContablesLineaDesglose.idMayor " +
                            ", CTA_InformesContablesLineaDesglose.idPlanGeneralContable " +
                            ", CTA_InformesContablesLineaDesglose.control_DebeHaber " +
                            ", CTA_InformesContablesLineaDesglose.linea " +
                            ", CTA_InformesContablesLineaDesglose.fechaActualizacionInterna " +
                            ", CTA_InformesContablesLineaDesglose.fechaBorrado" +
                            " FROM CTA_InformesContablesLineaDesglose";
        }

        #endregion

        #region Borrar Est

        /// <summary>
        /// Soft-deletes one row by id. When no row has that id, no SQL runs and no traceability
        /// record is written, yet the result still reports BORRARREGISTRO and carries the id.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRARREGISTRO;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // This lookup includes rows that are already deleted. Deleting the same id twice
                // therefore stamps a new fechaBorrado over the old one and writes a second
                // traceability record.
                BrireRio.CTA_InformesContablesLineaDesglose obj_Modelo_Destino = Obtener_Modelo_Por_Id(_lng_id);

                if (obj_Modelo_Destino != null)
                {
                    //
                    // PROCEDIMIENTO PARA GRABAR-------------------------------------------
                    //
                    string str_SQL = " UPDATE CTA_InformesContablesLineaDesglose SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate() " +
                             " WHERE id=@id";

                    // DateTime.Now is the client clock, while fechaActualizacionInterna uses the
                    // server's getdate(); the two may differ.
                    object[] arr_Parametros = { new SqlParameter("@fechaBorrado", DateTime.Now),
                                   new SqlParameter("@id", _lng_id) };
                    // The row stays in the table. Queries that filter on fechaBorrado is null stop
                    // returning it. The date-based listing returns it again with the new
                    // timestamp.
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    //
                    // ----------------------------------------------------------------------------
                    //

                    Selsaro_General.Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_InformesContablesLineaDesglose), null, obj_Modelo_Destino, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRARREGISTRO, obj_Selsaro_Entities);

                }

                // The id is set whether or not a row was found, so the result alone cannot tell a
                // real deletion from a missing id.
                obj_INTERNO_ValorDevuelto_Modelo.Id = _lng_id;
                
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Borrar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }


        /// <summary>
        /// Soft-deletes many rows in one statement. It does not check that the ids exist, writes no
        /// traceability record, and leaves Id and TipoAccion unset in the result.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            BrireRio.Selsaro_Entities obj_Selsaro_Entities = null;
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_Selsaro_Entities = new BrireRio.Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The object must be a List<long>; any other type makes this cast throw, which
                // surfaces as a Control_Errores.
                List<long> lst_IdsABorrar = (List<long>)_mdl_obj;
                if (lst_IdsABorrar != null && lst_IdsABorrar.Count > 0)
                {
                    List<SqlParameter> lst_Parametros = new List<SqlParameter>();

                    // The ids are written into the IN list as text by
                    // Formar_ContenidoIN_ParaConsultaWhere. Only the deletion date travels as a
                    // parameter.
                    string str_ValoresIN = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_IdsABorrar);

                    string str_SQL = " UPDATE CTA_InformesContablesLineaDesglose SET fechaBorrado=@fechaBorrado, fechaActualizacionInterna=getdate() " +
                            " WHERE id in (" + str_ValoresIN + ")";


                    // DateTime.Now is read once, so every row deleted by this call gets exactly
                    // the same fechaBorrado.
                    lst_Parametros.Add(new SqlParameter("@fechaBorrado", DateTime.Now));

                    object[] arr_Parametros = lst_Parametros.ToArray();
                    obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", e, "CTA_InformesContablesLineaDesglose_Datos/Borrar", true);
            }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion
    }
}
