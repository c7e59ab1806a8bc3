/*
 * Reads, lists, saves and deletes rows of the CTA_PredefinidosCabeceras table using hand-written
 * SQL run through a Selsaro_Entities context, and attaches related file, date, line and default
 * data fetched from the matching CTA_Predefinidos*_Datos classes. Each public method opens its own
 * context and calls a private helper that stores its result in an instance field, then returns
 * that field, so results pass between helper and caller through state on the instance. Detail
 * loads start one thread per related part; each thread fills one property and then sets its slot
 * in a bool array, while the calling thread polls that array every 10 ms until every slot is true.
 * The listing, F3, Obtener and Obtener_Volcado queries skip rows whose fechaBorrado is set, but
 * the model lookups do not. Borrar tries a physical DELETE inside a transaction and, when SQL
 * error 547 stops it, stamps fechaBorrado instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using BrireRio;
using AlleMex._0_Modelos;
using Microsoft.CSharp.RuntimeBinder;
using Selsaro_General;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Implements the ABS_Datos data-layer members for CTA_PredefinidosCabeceras. The secondary
    /// listing members, Obtener_Registro_PorCampo and two of the Borrar overloads return null or do
    /// nothing here.
    /// </summary>
    public class CTA_PredefinidosCabeceras_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region "Variables"

            /// <summary>
            /// Worker counts for the three detail loads, and each one sizes the matching completion
            /// array below. Every worker writes a fixed index, so changing a count means adding or
            /// removing a worker and its index. Obtener uses 4 (file, dates, lines, default),
            /// Volcado uses 2 (dates, lines) and Modelo uses 3 (file, dates, lines).
            /// </summary>
            private static int g_int_TotalHilos_Obtener = 4;
            private static int g_int_TotalHilos_Volcado = 2;
            private static int g_int_TotalHilos_Modelo = 3;

            /// <summary>
            /// Result slots written by the private helpers and read back by the public methods. A
            /// later call on the same instance replaces whatever an earlier call left in them.
            /// </summary>
            private List<INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo = null;
            /// <summary>
            /// Single row found by ConsultaRellenar_F3, or null when no row matched.
            /// </summary>
            private INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3 = null;
            /// <summary>
            /// Holds the INTERNO_CTA_PredefinidosCabeceras_Modelo read by Obtener. It is typed
            /// dynamic, so the property reads and writes made by the worker threads are bound at
            /// run time.
            /// </summary>
            private dynamic g_dnm_Modelo_Obtener = null;
            /// <summary>
            /// Completion flags for Obtener's workers: 0 file, 1 dates, 2 lines, 3 default.
            /// </summary>
            private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];
            /// <summary>
            /// Header read by Obtener_Volcado, which its two workers then complete.
            /// </summary>
            private INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo = null;
            /// <summary>
            /// Completion flags for Obtener_Volcado's workers: 0 dates, 1 lines.
            /// </summary>
            private bool[] g_bol_Hilos_Terminados_Volcado = new bool[g_int_TotalHilos_Volcado];
            /// <summary>
            /// Entity row read by Ejecutar_Consulta_Modelo and completed by the Modelo workers.
            /// Obtener_Modelo_Por_Id and Obtener_Modelo_Por_IdPredefinidoFichero return it.
            /// </summary>
            private CTA_PredefinidosCabeceras g_mdl_CTA_PredefinidosCabeceras = null;
            /// <summary>
            /// Completion flags for the Modelo workers: 0 file, 1 dates, 2 lines.
            /// </summary>
            private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
            /// <summary>
            /// List filled by Ejecutar_Consulta_Modelo_Listado and returned by
            /// Obtener_ModeloListado_Por_Ids.
            /// </summary>
            private List<CTA_PredefinidosCabeceras> g_lst_CTA_PredefinidosCabeceras = null;

        #endregion

        #region "Listado"

            #region "Consulta"

                /// <summary>
                /// Returns the listing rows as a list of objects, or null rather than an empty list
                /// when the query finds nothing. It passes -1 and null as the id and id list, so
                /// the helper applies no id restriction and only the deleted-date and
                /// predefined-file conditions filter the rows.
                /// </summary>
                public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                {
                    Selsaro_Entities obj_Selsaro_Entities = null;
                    List<object> obj_Retorno = null;

                    try
                    {
                        obj_Selsaro_Entities = new Selsaro_Entities();
                        // Turns off lazy loading on this context, so related data reaches the
                        // models only through the explicit queries and worker threads in this
                        // class.
                        obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                        // The helper leaves its rows in
                        // g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo instead of
                        // returning them. That field must be read after this call and on the same
                        // instance.
                        ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosCabeceras).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                        if (g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo.Count() > 0)
                        {
                            obj_Retorno = g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo.Cast<object>().ToList();
                        }
                    }
                    catch (Control_Errores ex)
                    {
                        // A Control_Errores is rethrown unchanged. Any other exception is wrapped
                        // with a "class/method" location string, so callers of this class only
                        // ever see Control_Errores.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_Listado");
                    }
                    finally
                    {
                        // Closes the connection and disposes the context on every path, including
                        // after a rethrow, because each public method owns the context it created.
                        obj_Selsaro_Entities.Database.Connection.Close();
                        obj_Selsaro_Entities.Dispose();
                    }

                    return obj_Retorno;
                }

                /// <summary>
                /// Works like Obtener_Listado but restricts the rows by id. A _lng_id of -1 or
                /// more... more precisely, a _lng_id above -1 selects that single row, while -1
                /// with a non-empty _lst_ids selects those rows. The whole matching list is
                /// returned boxed as object, not one record, and null when nothing matches.
                /// Example: _lng_id = 12 gives at most one row; _lng_id = -1 with ids [4, 9] gives
                /// rows 4 and 9 if they are not deleted.
                /// </summary>
                public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
                {
                    Selsaro_Entities obj_Selsaro_Entities = null;
                    object obj_Retorno = null;

                    try
                    {
                        obj_Selsaro_Entities = new Selsaro_Entities();
                        obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                        // Forwards both the id and the id list; ConsultaRellenar_Listado decides
                        // which one takes effect, and the id wins when it is above -1.
                        ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosCabeceras).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                        if (g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo.Count() > 0)
                        {
                            obj_Retorno = g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo.Cast<object>().ToList();
                        }
                    }
                    catch (Control_Errores ex)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_RegistroListado");
                    }
                    finally
                    {
                        obj_Selsaro_Entities.Database.Connection.Close();
                        obj_Selsaro_Entities.Dispose();
                    }

                    return obj_Retorno;
                }

                /// <summary>
                /// Builds the listing SELECT from the requested relations, the id restriction and
                /// the predefined-file parent option, and stores the mapped rows in
                /// g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo for the public caller to
                /// read.
                /// </summary>
                protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                {
                    try
                    {
                        string str_Where;
                        object[] arr_Parametros;
                        long lng_idPredefinidoFichero = -1;
                        string str_NombreCampoPredefinidoFichero = "";

                        // Scans the parent options for the entry named
                        // Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO and takes its VALOR. If
                        // several entries match, the last one wins. If none match, the values stay
                        // -1 and "", and the file condition below becomes "1 = 1".
                        if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                        {
                            foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                            {
                                if (mdl_INTERNO_Filtro_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                                {
                                    lng_idPredefinidoFichero = mdl_INTERNO_Filtro_Modelo.VALOR;
                                    str_NombreCampoPredefinidoFichero = mdl_INTERNO_Filtro_Modelo.NOMBRE_CAMPO;
                                }
                            }
                        }

                        // Uses T-SQL "alias = expression" columns so that every column name
                        // matches a property of INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo,
                        // which SqlQuery maps by name. A relation named in
                        // _lst_CamposConRelacionABuscar adds its LEFT JOIN and its real columns;
                        // otherwise '' and NULL placeholders keep the column set the same. The
                        // file block ends with a comma because the date block always follows it,
                        // and the date block has none because FROM comes next. Example: a list of
                        // ["PredefinidosFicheros"] joins CTA_PredefinidosFicheros and fills the
                        // date columns with placeholders.
                        str_Where = " SELECT id = CTA_PredefinidosCabeceras.id," 
                                  + "codigo = CTA_PredefinidosCabeceras.codigo,"
                                  + "descripcion = CTA_PredefinidosCabeceras.descripcion,"
                                  + "activarHistorico = CTA_PredefinidosCabeceras.activarHistorico,"
                                  + "idPredefinidoFichero = CTA_PredefinidosCabeceras.idPredefinidoFichero,"
                                  + "idPredefinidoFechas = CTA_PredefinidosCabeceras.idPredefinidoFechas,"

                                  + (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? "PredefinidosFicheros_Codigo = CTA_PredefinidosFicheros.codigo,"
                                  + "PredefinidosFicheros_Descripcion =CTA_PredefinidosFicheros.descripcion,"
                                  + "PredefinidosFicheros_FechaBorrado =CTA_PredefinidosFicheros.fechaBorrado," : "PredefinidosFicheros_Codigo = '',PredefinidosFicheros_Descripcion = '',PredefinidosFicheros_FechaBorrado = NULL, ")

                                  + (_lst_CamposConRelacionABuscar.Contains("PredefinidosFechas") ? "PredefinidosFechas_Codigo = CTA_PredefinidosFechas.codigo,"
                                  + "PredefinidosFechas_Descripcion =CTA_PredefinidosFechas.descripcion,"
                                  + "PredefinidosFechas_FechaBorrado =CTA_PredefinidosFechas.fechaBorrado" : "PredefinidosFechas_Codigo = '',PredefinidosFechas_Descripcion = '',PredefinidosFechas_FechaBorrado = NULL ")

                                  + " FROM CTA_PredefinidosCabeceras"

                                  + (_lst_CamposConRelacionABuscar.Contains("PredefinidosFicheros") ? " LEFT JOIN CTA_PredefinidosFicheros ON CTA_PredefinidosCabeceras.idPredefinidoFichero = CTA_PredefinidosFicheros.id" : "")

                                  + (_lst_CamposConRelacionABuscar.Contains("PredefinidosFechas") ? " LEFT JOIN CTA_PredefinidosFechas ON CTA_PredefinidosCabeceras.idPredefinidoFechas = CTA_PredefinidosFechas.id" : "")

                                  + " WHERE " 
                                  + "CTA_PredefinidosCabeceras.fechaBorrado IS null AND "
                                  + (_lng_id > -1 ? "CTA_PredefinidosCabeceras.id=@id" : (_lst_ids != null && _lst_ids.Count > 0 ? "CTA_PredefinidosCabeceras.id in (" + Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids) + ")" : "1 = 1")) + " AND "
                                  + (str_NombreCampoPredefinidoFichero.Equals("") || lng_idPredefinidoFichero <= -1 ? "1 = 1" : "CTA_PredefinidosCabeceras.idPredefinidoFichero=@idPredefinidoFichero");

                        // Both parameters are always supplied, whether or not the text references
                        // them. The id-list branch puts its values into the text through
                        // Funciones.Formar_ContenidoIN_ParaConsultaWhere rather than through
                        // parameters.
                        arr_Parametros = new object[] { new SqlParameter("@id", _lng_id), new SqlParameter("@idPredefinidoFichero", lng_idPredefinidoFichero) };

                        // ToList runs the query now, while the caller's context is still open. The
                        // caller disposes that context in its finally block.
                        g_lst_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo>(str_Where, arr_Parametros).ToList();
                    }
                    catch (Control_Errores ex)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/ConsultaRellenar_Listado");
                    }
                }

                /// <summary>
                /// Always returns null; this entity has no secondary listing here.
                /// </summary>
                public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                {
                    return null;
                }

                /// <summary>
                /// Always returns null, as Obtener_Listado_Secundario does.
                /// </summary>
                public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
                {
                    return null;
                }

                /// <summary>
                /// Empty body; nothing here calls it, and it fills no field.
                /// </summary>
                protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                {
                }
            #endregion

        #endregion

        #region "F3"

                #region "Consulta"
                    /// <summary>
                    /// Looks up one row whose codigo or descripcion equals _str_filtro, depending
                    /// on _str_CampoBusqueda. It passes -1 as the id so the search-field branch
                    /// applies, and returns null when no row matches.
                    /// </summary>
                    public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                    {
                        Selsaro_Entities obj_Selsaro_Entities = null;
                        object obj_Retorno = null;

                        try
                        {
                            obj_Selsaro_Entities = new Selsaro_Entities();
                            obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                            // ConsultaRellenar_F3 receives the search field before the filter,
                            // which is the reverse of this method's own parameter order.
                            ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosCabeceras).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                            if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3 != null)
                            {
                                obj_Retorno = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3;
                            }
                        }
                        catch (Control_Errores ex)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_F3");
                        }
                        finally
                        {
                            obj_Selsaro_Entities.Database.Connection.Close();
                            obj_Selsaro_Entities.Dispose();
                        }

                        return obj_Retorno;
                    }

                    /// <summary>
                    /// Looks up one row by id through the same F3 helper. The empty search field
                    /// and filter are not used because the id branch takes priority whenever
                    /// _lng_id is above -1.
                    /// </summary>
                    public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                    {
                        Selsaro_Entities obj_Selsaro_Entities = null;
                        object obj_Retorno = null;

                        try
                        {
                            obj_Selsaro_Entities = new Selsaro_Entities();
                            obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                            ConsultaRellenar_F3(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(CTA_PredefinidosCabeceras).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                            if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3 != null)
                            {
                                obj_Retorno = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3;
                            }
                        }
                        catch (Control_Errores ex)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_F3_PorId");
                        }
                        finally
                        {
                            obj_Selsaro_Entities.Database.Connection.Close();
                            obj_Selsaro_Entities.Dispose();
                        }

                        return obj_Retorno;
                    }

                    /// <summary>
                    /// Builds a three-column DISTINCT query and keeps only the first row in
                    /// g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3. Properties the
                    /// query does not select are left at their defaults on the returned model.
                    /// </summary>
                    protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
                    {
                        try
                        {
                            string str_Where;
                            object[] arr_Parametros;
                            long lng_idPredefinidoFichero = -1;
                            string str_NombreCampoPredefinidoFichero = "";

                            // Same parent-option scan as in the listing: the last entry named
                            // G_STR_OPCION_CTA_PREDEFINIDOFICHERO supplies the file id, and with
                            // no such entry the file condition is "1 = 1".
                            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                            {
                                foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                                {
                                    if (mdl_INTERNO_Filtro_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO))
                                    {
                                        lng_idPredefinidoFichero = mdl_INTERNO_Filtro_Modelo.VALOR;
                                        str_NombreCampoPredefinidoFichero = mdl_INTERNO_Filtro_Modelo.NOMBRE_CAMPO;
                                    }
                                }
                            }

                            // Uses the id when it is above -1, writing it into the text. Otherwise
                            // a _str_CampoBusqueda of "codigo" compares codigo, and any other
                            // value, "" included, compares descripcion. These are equality tests,
                            // not pattern matches. Example: ("codigo", "A1") with no file option
                            // produces "... fechaBorrado IS null AND codigo=@Filtro AND 1 = 1".
                            str_Where = " SELECT distinct id = id,codigo = codigo,descripcion = descripcion FROM CTA_PredefinidosCabeceras WHERE fechaBorrado IS null AND " 
                                        + (_lng_id > -1 ? "id=" + _lng_id : _str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro") + " AND "
                                        + (str_NombreCampoPredefinidoFichero.Equals("") || lng_idPredefinidoFichero <= -1 ? "1 = 1" : "CTA_PredefinidosCabeceras.idPredefinidoFichero=@idPredefinidoFichero");

                            // @Filtro is always bound, even in the id branch where the text does
                            // not reference it.
                            arr_Parametros = new object[] { new SqlParameter("@Filtro", _str_Filtro), new SqlParameter("@idPredefinidoFichero", lng_idPredefinidoFichero) };

                            // FirstOrDefault stores null when nothing matches, so the public
                            // callers return null in that case.
                            g_mdl_INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo>(str_Where, arr_Parametros).FirstOrDefault();
                        }
                        catch (Control_Errores ex)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/ConsultaRellenar_F3");
                        }
                    }
                #endregion

        #endregion

        #region "Obtener"

            /// <summary>
            /// Returns the header as a dynamic INTERNO_CTA_PredefinidosCabeceras_Modelo, with its
            /// file, date, lines and default-flag parts filled by four worker threads. It returns
            /// null, and starts no thread, when the id is missing or the row has fechaBorrado set.
            /// </summary>
            public override dynamic Obtener(long _lng_id)
            {
                Selsaro_Entities obj_Selsaro_Entities = null;

                try
                {
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    string str_Where = " SELECT id=id,codigo=codigo,descripcion=descripcion,activarHistorico=activarHistorico,idPredefinidoFichero=idPredefinidoFichero,idPredefinidoFechas=idPredefinidoFechas,fechaBorrado=fechaBorrado FROM CTA_PredefinidosCabeceras WHERE fechaBorrado IS NULL AND id=@id ";
                    object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                    // Stored in a field rather than a local because the worker threads read id,
                    // idPredefinidoFichero and idPredefinidoFechas through it and write their
                    // results back into it.
                    g_dnm_Modelo_Obtener = obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosCabeceras_Modelo>(str_Where, arr_Parametros).FirstOrDefault();

                    if (g_dnm_Modelo_Obtener != null)
                    {
                        bool bol_Bucle;

                        // Resets all four flags first. The array lives on the instance, so values
                        // left true by an earlier call would otherwise end the wait below at once.
                        for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Obtener; int_Contador++)
                        {
                            g_bol_Hilos_Terminados_Obtener[int_Contador] = false;
                        }

                        // Compared through dynamic binding at run time. When the file id is null
                        // no thread starts and slot 0 is marked done directly, so the wait does
                        // not hang on a worker that never ran.
                        if (g_dnm_Modelo_Obtener.idPredefinidoFichero != null)
                        {
                            ThreadStart obj_threadStart = new ThreadStart(Obtener_PredefinidoFichero_Modelo_Obtener);
                            Thread obj_Thread = new Thread(obj_threadStart);
                            obj_Thread.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Obtener[0] = true;
                        }

                        // The same pattern for the date id, using slot 1.
                        if (g_dnm_Modelo_Obtener.idPredefinidoFechas != null)
                        {
                            ThreadStart obj_threadStart = new ThreadStart(Obtener_PredefinidoFecha_Modelo_Obtener);
                            Thread obj_Thread = new Thread(obj_threadStart);
                            obj_Thread.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Obtener[1] = true;
                        }
                        
                        // The lines and default workers start for every found header because they
                        // key on its id, which any found row has. They report through slots 2 and
                        // 3.
                        ThreadStart obj_threadStart_PredefinidoLinea_Listado = new ThreadStart(Obtener_PredefinidoLinea_Listado_Obtener);
                        Thread obj_Thread_PredefinidoLinea_Listado = new Thread(obj_threadStart_PredefinidoLinea_Listado);
                        obj_Thread_PredefinidoLinea_Listado.Start();

                        ThreadStart obj_threadStart_PredefinidoPorDefecto = new ThreadStart(Obtener_PredefinidoPorDefecto_Obtener);
                        Thread obj_Thread_PredefinidoPorDefecto = new Thread(obj_threadStart_PredefinidoPorDefecto);
                        obj_Thread_PredefinidoPorDefecto.Start();

                        // Busy-waits: each pass scans the flags, stops at the first false one and
                        // sleeps 10 ms. The loop ends only when all four slots are true, so it
                        // depends on each worker setting its slot in a finally block.
                        bol_Bucle = false;
                        while (!bol_Bucle)
                        {
                            bol_Bucle = true;
                            foreach (bool bol_Hilo_Terminado in g_bol_Hilos_Terminados_Obtener)
                            {
                                if (!bol_Hilo_Terminado)
                                {
                                    bol_Bucle = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }
                    }
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener");
                }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                }

                // The field is returned after the wait, so any part whose worker failed is simply
                // absent from the model.
                return g_dnm_Modelo_Obtener;
            }

            /// <summary>
            /// Worker for slot 0. Because the id is read through the dynamic model, the call to
            /// Obtener_Modelo_Por_Id is bound at run time from the value's actual type.
            /// </summary>
            private void Obtener_PredefinidoFichero_Modelo_Obtener()
            {
                try
                {
                    CTA_PredefinidosFicheros_Datos obj_CTA_PredefinidosFicheros_Datos = new CTA_PredefinidosFicheros_Datos();
                    g_dnm_Modelo_Obtener.CTA_PredefinidosFicheros = obj_CTA_PredefinidosFicheros_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoFichero);
                }
                catch (Control_Errores ex)
                {
                    // A Control_Errores is swallowed, so the caller gets the header without its
                    // file part and no error is reported.
                    ;
                }
                finally
                {
                    // Marks slot 0 done in finally, whether or not the load succeeded, so
                    // Obtener's wait loop can finish.
                    g_bol_Hilos_Terminados_Obtener[0] = true;
                }
            }

            /// <summary>
            /// Worker for slot 1; it loads the date model the same way the file worker does and
            /// leaves CTA_PredefinidosFechas unset if a Control_Errores occurs.
            /// </summary>
            private void Obtener_PredefinidoFecha_Modelo_Obtener()
            {
                try
                {
                    CTA_PredefinidosFechas_Datos obj_CTA_PredefinidosFechas_Datos = new CTA_PredefinidosFechas_Datos();
                    g_dnm_Modelo_Obtener.CTA_PredefinidosFechas = obj_CTA_PredefinidosFechas_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idPredefinidoFechas);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Obtener[1] = true;
                }
            }
            
            /// <summary>
            /// Worker for slot 2; it fills PredefinidosLineas with the lines listing for this
            /// header's id.
            /// </summary>
            private void Obtener_PredefinidoLinea_Listado_Obtener()
            {
                try
                {
                    CTA_PredefinidosLineas_Datos obj_CTA_PredefinidosLineas_Datos = new CTA_PredefinidosLineas_Datos();
                    g_dnm_Modelo_Obtener.PredefinidosLineas = obj_CTA_PredefinidosLineas_Datos.Obtener_Listado_PorPredefinidoCabecera(g_dnm_Modelo_Obtener.id);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Obtener[2] = true;
                }
            }

            /// <summary>
            /// Worker for slot 3; it sets PorDefecto from EsPredefinidoCabecera_PorDefecto for this
            /// header's id.
            /// </summary>
            private void Obtener_PredefinidoPorDefecto_Obtener()
            {
                try
                {
                    CTA_PredefinidosPorDefecto_Datos obj_CTA_PredefinidosPorDefecto_Datos = new CTA_PredefinidosPorDefecto_Datos();
                    g_dnm_Modelo_Obtener.PorDefecto = obj_CTA_PredefinidosPorDefecto_Datos.EsPredefinidoCabecera_PorDefecto(g_dnm_Modelo_Obtener.id);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Obtener[3] = true;
                }
            }

            /// <summary>
            /// Always returns null; no lookup by field is done for this entity.
            /// </summary>
            public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
            {
                return null;
            }
        #endregion

        #region "FuncionesMVR"

            /// <summary>
            /// Returns the header for a dump (volcado) with its date model and its lines dump,
            /// through two workers. It loads no file part and does not select fechaBorrado. It
            /// returns null for a missing or deleted row.
            /// </summary>
            public INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo Obtener_Volcado(long _lng_id)
            {
                Selsaro_Entities obj_Selsaro_Entities = null;

                try
                {
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    string str_SQL = " SELECT id = id,codigo = codigo,descripcion = descripcion,idPredefinidoFichero = idPredefinidoFichero,idPredefinidoFechas = idPredefinidoFechas,activarHistorico = activarHistorico FROM CTA_PredefinidosCabeceras WHERE fechaBorrado IS null AND id=@id ";
                    object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                    // The result stays in a field because both workers read its ids and write into
                    // it.
                    g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo = obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo>(str_SQL, arr_Parametros).FirstOrDefault();

                    if (g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo != null)
                    {
                        bool bol_Bucle;

                        // Resets both flags so values left from an earlier call cannot end the
                        // wait early.
                        for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Volcado; int_Contador++)
                        {
                            g_bol_Hilos_Terminados_Volcado[int_Contador] = false;
                        }

                        // The date worker starts only when idPredefinidoFechas has a value;
                        // otherwise slot 0 is marked done here.
                        if (g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.idPredefinidoFechas != null)
                        {
                            ThreadStart obj_threadStart = new ThreadStart(Obtener_PredefinidoFecha_Modelo_Volcado);
                            Thread obj_Thread = new Thread(obj_threadStart);
                            obj_Thread.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Volcado[0] = true;
                        }

                        // The lines dump is fetched for every found header, using slot 1.
                        ThreadStart obj_threadStart_PredefinidoLinea_Listado = new ThreadStart(Obtener_PredefinidoLinea_Listado_Volcado);
                        Thread obj_Thread_PredefinidoLinea_Listado = new Thread(obj_threadStart_PredefinidoLinea_Listado);
                        obj_Thread_PredefinidoLinea_Listado.Start();

                        // The same 10 ms polling wait as in Obtener, here over two slots.
                        bol_Bucle = false;
                        while (!bol_Bucle)
                        {
                            bol_Bucle = true;
                            foreach (bool bol_Hilo_Terminado in g_bol_Hilos_Terminados_Volcado)
                            {
                                if (!bol_Hilo_Terminado)
                                {
                                    bol_Bucle = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }
                    }
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_Volcado");
                }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                }

                return g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo;
            }

            /// <summary>
            /// The explicit long cast of idPredefinidoFechas runs only on headers where that value
            /// was checked to be non-null before the thread started.
            /// </summary>
            private void Obtener_PredefinidoFecha_Modelo_Volcado()
            {
                try
                {
                    CTA_PredefinidosFechas_Datos obj_CTA_PredefinidosFechas_Datos = new CTA_PredefinidosFechas_Datos();
                    g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.CTA_PredefinidosFechas = obj_CTA_PredefinidosFechas_Datos.Obtener_Modelo_Por_Id((long)g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.idPredefinidoFechas);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Volcado[0] = true;
                }
            }

            /// <summary>
            /// Fills PredefinidosLineas with the lines class's Obtener_Volcado result for this
            /// header, then marks slot 1 done in finally.
            /// </summary>
            private void Obtener_PredefinidoLinea_Listado_Volcado()
            {
                try
                {
                    CTA_PredefinidosLineas_Datos obj_CTA_PredefinidosLineas_Datos = new CTA_PredefinidosLineas_Datos();
                    g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.PredefinidosLineas = obj_CTA_PredefinidosLineas_Datos.Obtener_Volcado(g_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.id);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Volcado[1] = true;
                }
            }
        #endregion

        #region "Modelo"
            /// <summary>
            /// Reads the entity row by id with optional file and date loads. The query has no
            /// fechaBorrado condition, so soft-deleted rows are returned as well; Grabar and Borrar
            /// call this with all flags false and therefore also find soft-deleted rows.
            /// </summary>
            public CTA_PredefinidosCabeceras Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_PredefenidoFichero, bool _bol_Cargar_PredefenidoFecha, bool _bol_Cargar_PredefenidoLineas)
            {
                try
                {
                    // The appended clause starts with a space because Obtener_Consulta_Modelo ends
                    // directly on the table name.
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosCabeceras.id=@id";
                    object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                    Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros, _bol_Cargar_PredefenidoFichero, _bol_Cargar_PredefenidoFecha, _bol_Cargar_PredefenidoLineas);
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_Modelo_Por_Id");
                }

                return g_mdl_CTA_PredefinidosCabeceras;
            }

            /// <summary>
            /// Finds a header through CTA_PredefinidosPorDefecto by file id. Because the WHERE
            /// tests a column of the LEFT JOINed table, headers with no matching default row have
            /// NULL there and drop out. When several match, only the first row is kept.
            /// </summary>
            public CTA_PredefinidosCabeceras Obtener_Modelo_Por_IdPredefinidoFichero(long _lng_idPredefinidoFichero)
            {
                try
                {
                    string str_SQL = Obtener_Consulta_Modelo() + " LEFT JOIN CTA_PredefinidosPorDefecto ON CTA_PredefinidosPorDefecto.idPredefinidoCabecera = CTA_PredefinidosCabeceras.id " +
                                                                 "WHERE CTA_PredefinidosPorDefecto.idPredefinidoFichero=@idPredefinidoFichero";
                    object[] arr_Parametros = new object[] { new SqlParameter("@idPredefinidoFichero", _lng_idPredefinidoFichero) };

                    // Requests none of the optional file or date loads; Ejecutar_Consulta_Modelo
                    // still attaches the lines.
                    Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros, false, false, false);
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_Modelo_Por_IdPredefinidoFichero");
                }

                return g_mdl_CTA_PredefinidosCabeceras;
            }

            /// <summary>
            /// Shared executor for the single-model lookups. It maps the first row to
            /// CTA_PredefinidosCabeceras, then runs up to three workers and waits for them before
            /// closing its own context.
            /// </summary>
            private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_PredefenidoFichero, bool _bol_Cargar_PredefenidoFecha, bool _bol_Cargar_PredefenidoLineas)
            {
                Selsaro_Entities obj_Selsaro_Entities = null;

                try
                {
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    // SqlQuery maps the selected columns to entity properties by name, so the
                    // column list in Obtener_Consulta_Modelo must keep matching the entity's
                    // property names.
                    g_mdl_CTA_PredefinidosCabeceras = obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosCabeceras>(_str_SQL, _arr_Parametros).FirstOrDefault();

                    if (g_mdl_CTA_PredefinidosCabeceras != null)
                    {
                        bool bol_Bucle;

                        // Resets the three Modelo flags so an earlier call's true values cannot
                        // end the wait early.
                        for (int int_Contador = 0; int_Contador < g_int_TotalHilos_Modelo; int_Contador++)
                        {
                            g_bol_Hilos_Terminados_Modelo[int_Contador] = false;
                        }

                        // The file worker starts only when the caller asked for it and the id has
                        // a value; otherwise slot 0 is marked done. Example: flags (true, false,
                        // false) with idPredefinidoFichero = 5 start the file thread, and slot 1
                        // is marked done directly.
                        if (_bol_Cargar_PredefenidoFichero && g_mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null)
                        {
                            ThreadStart obj_threadStart = new ThreadStart(Obtener_PredefinidoFichero_Modelo);
                            Thread obj_Thread = new Thread(obj_threadStart);
                            obj_Thread.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo[0] = true;
                        }

                        if (_bol_Cargar_PredefenidoFecha && g_mdl_CTA_PredefinidosCabeceras.idPredefinidoFechas != null)
                        {
                            ThreadStart obj_threadStart = new ThreadStart(Obtener_PredefinidoFecha_Modelo);
                            Thread obj_Thread = new Thread(obj_threadStart);
                            obj_Thread.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo[1] = true;
                        }

                        // The lines worker is started for every found header and reports through
                        // slot 2.
                        ThreadStart obj_threadStart_PredefinidoLineas = new ThreadStart(Obtener_PredefinidoLineas_Modelo);
                        Thread obj_Thread_PredefinidoLineas = new Thread(obj_threadStart_PredefinidoLineas);
                        obj_Thread_PredefinidoLineas.Start();

                        // The same 10 ms polling wait, here until all three Modelo slots are true.
                        bol_Bucle = false;
                        while (!bol_Bucle)
                        {
                            bol_Bucle = true;
                            foreach (bool bol_Hilo_Terminado in g_bol_Hilos_Terminados_Modelo)
                            {
                                if (!bol_Hilo_Terminado)
                                {
                                    bol_Bucle = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }
                    }
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Ejecutar_Consulta_Modelo");
                }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                }
            }

            /// <summary>
            /// Worker for slot 0; the cast of idPredefinidoFichero runs only for headers whose
            /// value was checked non-null before the thread started.
            /// </summary>
            private void Obtener_PredefinidoFichero_Modelo()
            {
                try
                {
                    CTA_PredefinidosFicheros_Datos obj_CTA_PredefinidosFicheros_Datos = new CTA_PredefinidosFicheros_Datos();
                    g_mdl_CTA_PredefinidosCabeceras.CTA_PredefinidosFicheros = obj_CTA_PredefinidosFicheros_Datos.Obtener_Modelo_Por_Id((long)g_mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Modelo[0] = true;
                }
            }

            /// <summary>
            /// Worker for slot 1; it loads CTA_PredefinidosFechas by the header's date id and ends
            /// by marking slot 1 done.
            /// </summary>
            private void Obtener_PredefinidoFecha_Modelo()
            {
                try
                {
                    CTA_PredefinidosFechas_Datos obj_CTA_PredefinidosFechas_Datos = new CTA_PredefinidosFechas_Datos();
                    g_mdl_CTA_PredefinidosCabeceras.CTA_PredefinidosFechas = obj_CTA_PredefinidosFechas_Datos.Obtener_Modelo_Por_Id((long)g_mdl_CTA_PredefinidosCabeceras.idPredefinidoFechas);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Modelo[1] = true;
                }
            }

            /// <summary>
            /// Worker for slot 2; it loads the header's lines as entity models through
            /// Obtener_ModeloListado_Por_idPredefinidoCabecera.
            /// </summary>
            private void Obtener_PredefinidoLineas_Modelo()
            {
                try
                {
                    CTA_PredefinidosLineas_Datos obj_CTA_PredefinidosLineas_Datos = new CTA_PredefinidosLineas_Datos();
                    g_mdl_CTA_PredefinidosCabeceras.CTA_PredefinidosLineas = obj_CTA_PredefinidosLineas_Datos.Obtener_ModeloListado_Por_idPredefinidoCabecera(g_mdl_CTA_PredefinidosCabeceras.id);
                }
                catch (Control_Errores ex)
                {
                    ;
                }
                finally
                {
                    g_bol_Hilos_Terminados_Modelo[2] = true;
                }
            }
        #endregion

        #region "Lista Modelo"

            /// <summary>
            /// Returns the entity rows whose ids are in _lst_Ids, with no related loads and no
            /// fechaBorrado filter.
            /// </summary>
            public List<CTA_PredefinidosCabeceras> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
            {
                try
                {
                    // A null or empty list runs no query, and the field is returned as it stands:
                    // null on an instance that has not yet run a list query, or the list from the
                    // previous call.
                    if (_lst_Ids != null && _lst_Ids.Count > 0)
                    {
                        // The IN content is built into the text by the helper, so the parameter
                        // array below is empty.
                        string str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_Ids);

                        string str_SQL = Obtener_Consulta_Modelo() + " WHERE CTA_PredefinidosCabeceras.id in (" + str_ContenidoIN + ")";
                        object[] arr_Parametros = new object[] { };

                        Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros);
                    }
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Obtener_ModeloListado_Por_Ids");
                }

                return g_lst_CTA_PredefinidosCabeceras;
            }

            /// <summary>
            /// Runs a list query on its own context and materializes it with ToList before the
            /// finally block disposes the context.
            /// </summary>
            private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
            {
                Selsaro_Entities obj_Selsaro_Entities = null;

                try
                {
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    g_lst_CTA_PredefinidosCabeceras = obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosCabeceras>(_str_SQL, _arr_Parametros).ToList();
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Ejecutar_Consulta_Modelo_Listado");
                }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                }
            }
        #endregion

        #region "Privada"
            /// <summary>
            /// Returns the column list shared by the model queries, with no WHERE clause. The text
            /// ends on the table name with no trailing space, so anything a caller appends must
            /// start with a space, as every caller here does.
            /// </summary>
            private string Obtener_Consulta_Modelo()
            {
                string str_SQL = " SELECT CTA_PredefinidosCabeceras.id "
                                    + ", CTA_PredefinidosCabeceras.codigo "
                                    + ", CTA_PredefinidosCabeceras.descripcion "
                                    + ", CTA_PredefinidosCabeceras.idPredefinidoFichero "
                                    + ", CTA_PredefinidosCabeceras.idPredefinidoFechas "
                                    + ", CTA_PredefinidosCabeceras.activarHistorico "
                                    + ", CTA_PredefinidosCabeceras.fechaBorrado "
                                    + "FROM CTA_PredefinidosCabeceras";

                return str_SQL;
            }
        #endregion

        #region "Grabar/Borrar"

            /// <summary>
            /// Saves the header as an update when a row with its id exists (soft-deleted rows
            /// included) and as an insert otherwise. It writes a trace record and returns the id
            /// and action taken. Example: a model with id 0 and no row 0 in the table is inserted,
            /// and the new identity is returned in Id.
            /// </summary>
            public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
            {
                Selsaro_Entities obj_Selsaro_Entities = null;
                INTERNO_ValorDevuelto_Modelo obj_Retorno = new INTERNO_ValorDevuelto_Modelo();
                obj_Retorno.TodoCorrecto = true;

                try
                {
                    obj_Selsaro_Entities = new Selsaro_Entities();
                    obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                    // The direct cast means an object of any other type raises
                    // InvalidCastException, which the outer catch wraps in Control_Errores.
                    CTA_PredefinidosCabeceras mdl_CTA_PredefinidosCabeceras_Actualizar = (CTA_PredefinidosCabeceras)_mdl_obj;
                    // Snapshot of the old values for the trace record; on the insert path it stays
                    // a freshly constructed, empty object.
                    CTA_PredefinidosCabeceras mdl_CTA_PredefinidosCabeceras_Anterior = new CTA_PredefinidosCabeceras();

                    // This lookup opens its own context and connection, separate from
                    // obj_Selsaro_Entities.
                    CTA_PredefinidosCabeceras mdl_CTA_PredefinidosCabeceras = Obtener_Modelo_Por_Id(mdl_CTA_PredefinidosCabeceras_Actualizar.id, false, false, false);
                    if (mdl_CTA_PredefinidosCabeceras != null)
                    {
                        // MODIFICAMOS REGISTRO EXISTENTE.
                        obj_Retorno.TipoAccion = Enumerados.G_ENUM_TIPOACCION.MODIFICAR;
                        // The order matters: the stored values are copied into the snapshot before
                        // the incoming values overwrite the loaded model.
                        Funciones.CopiarPropiedadesObjetos(mdl_CTA_PredefinidosCabeceras, mdl_CTA_PredefinidosCabeceras_Anterior);
                        Funciones.CopiarPropiedadesObjetos(mdl_CTA_PredefinidosCabeceras_Actualizar, mdl_CTA_PredefinidosCabeceras);

                        string str_SQL = " UPDATE CTA_PredefinidosCabeceras SET codigo=@codigo,"
                                                                             + "descripcion=@descripcion,"
                                                                             + "idPredefinidoFichero=@idPredefinidoFichero,"
                                                                             + "idPredefinidoFechas=@idPredefinidoFechas,"
                                                                             + "activarHistorico=@activarHistorico,"
                                                                             + "fechaBorrado=@fechaBorrado "
                                                                             + " WHERE id=@id";
                        // Nullable properties are sent as DBNull.Value because a SqlParameter
                        // whose value is null is treated as not supplied. codigo and descripcion
                        // are passed as they are.
                        object[] arr_Parametros = new object[]{
                            new SqlParameter("@codigo", mdl_CTA_PredefinidosCabeceras.codigo)
                            , new SqlParameter("@descripcion", mdl_CTA_PredefinidosCabeceras.descripcion)
                            , mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null ? new SqlParameter("@idPredefinidoFichero", mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero) : new SqlParameter("@idPredefinidoFichero", DBNull.Value)
                            , mdl_CTA_PredefinidosCabeceras.idPredefinidoFechas != null ? new SqlParameter("@idPredefinidoFechas", mdl_CTA_PredefinidosCabeceras.idPredefinidoFechas) : new SqlParameter("@idPredefinidoFechas", DBNull.Value)
                            , mdl_CTA_PredefinidosCabeceras.activarHistorico != null ? new SqlParameter("@activarHistorico", mdl_CTA_PredefinidosCabeceras.activarHistorico) : new SqlParameter("@activarHistorico", DBNull.Value)
                            , mdl_CTA_PredefinidosCabeceras.fechaBorrado != null ? new SqlParameter("@fechaBorrado", mdl_CTA_PredefinidosCabeceras.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value)
                            , new SqlParameter("@id", mdl_CTA_PredefinidosCabeceras.id)
                        };

                        // Every column is rewritten, fechaBorrado included, so saving a model
                        // whose fechaBorrado is null clears an earlier soft delete.
                        obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                        obj_Retorno.Id = mdl_CTA_PredefinidosCabeceras.id;
                    }
                    else
                    {
                        // CREAMOS REGISTRO NUEVO.
                        mdl_CTA_PredefinidosCabeceras = new CTA_PredefinidosCabeceras();
                        // The new row is built from a fresh object filled with the incoming
                        // values; the incoming id is not in the column list, so the database
                        // assigns it.
                        obj_Retorno.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERTAR;
                        Funciones.CopiarPropiedadesObjetos(mdl_CTA_PredefinidosCabeceras_Actualizar, mdl_CTA_PredefinidosCabeceras);

                        // OUTPUT INSERTED.id returns the generated id from the INSERT statement
                        // itself, without a second query.
                        string str_SQL = " INSERT INTO CTA_PredefinidosCabeceras (codigo,descripcion,idPredefinidoFichero,idPredefinidoFechas,activarHistorico,fechaBorrado ) " +
                                                                              " OUTPUT INSERTED.id " +
                                                                              " VALUES " +
                                                                              " ( @codigo,@descripcion,@idPredefinidoFichero,@idPredefinidoFechas,@activarHistorico,@fechaBorrado ) ";
                        object[] arr_Parametros = new object[]{
                            new SqlParameter("@codigo", mdl_CTA_PredefinidosCabeceras.codigo)
                            , new SqlParameter("@descripcion", mdl_CTA_PredefinidosCabeceras.descripcion)
                            , mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null ? new SqlParameter("@idPredefinidoFichero", mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero) : new SqlParameter("@idPredefinidoFichero", DBNull.Value)
                            , mdl_CTA_PredefinidosCabeceras.idPredefinidoFechas != null ? new SqlParameter("@idPredefinidoFechas", mdl_CTA_PredefinidosCabeceras.idPredefinidoFechas) : new SqlParameter("@idPredefinidoFechas", DBNull.Value)
                            , mdl_CTA_PredefinidosCabeceras.activarHistorico != null ? new SqlParameter("@activarHistorico", mdl_CTA_PredefinidosCabeceras.activarHistorico) : new SqlParameter("@activarHistorico", DBNull.Value)
                            , mdl_CTA_PredefinidosCabeceras.fechaBorrado != null ? new SqlParameter("@fechaBorrado", mdl_CTA_PredefinidosCabeceras.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value)
                        };

                        // Single expects exactly one returned row, which a single-row INSERT with
                        // OUTPUT produces.
                        obj_Retorno.Id = obj_Selsaro_Entities.Database.SqlQuery<long>(str_SQL, arr_Parametros).Single();
                        // Copies the new id back onto the model so the trace record written next
                        // carries it.
                        mdl_CTA_PredefinidosCabeceras.id = obj_Retorno.Id;
                    }

                    // Guardamos la traza.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PredefinidosCabeceras), mdl_CTA_PredefinidosCabeceras_Anterior, mdl_CTA_PredefinidosCabeceras, obj_Retorno.TipoAccion, obj_Selsaro_Entities);
                }
                catch (Control_Errores ex)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Grabar");
                }
                finally
                {
                    obj_Selsaro_Entities.Database.Connection.Close();
                    obj_Selsaro_Entities.Dispose();
                }

                return obj_Retorno;
            }

            /// <summary>
            /// Deletes the header inside a transaction. It tries a physical DELETE first and falls
            /// back to stamping fechaBorrado, writes a trace record on either path, and returns the
            /// id with the ELIMINAR action.
            /// </summary>
            public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
            {
                Selsaro_Entities obj_Selsaro_Entities = null;
                INTERNO_ValorDevuelto_Modelo obj_Retorno = new INTERNO_ValorDevuelto_Modelo();

                obj_Retorno.TodoCorrecto = true;
                obj_Retorno.TipoAccion = Enumerados.G_ENUM_TIPOACCION.ELIMINAR;

                // Becomes true only in the 547 case below, and it chooses the UPDATE path that
                // keeps the row.
                bool bol_BorradoFisico = false;

                // Required joins an ambient transaction if one exists or creates a new one.
                // Without the Complete call at the end, the DELETE or UPDATE and its trace record
                // roll back when the scope is disposed.
                using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
                {
                    try
                    {
                        obj_Selsaro_Entities = new Selsaro_Entities();
                        obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                        // Comprobamos que exista el registro.
                        CTA_PredefinidosCabeceras mdl_CTA_PredefinidosCabeceras = Obtener_Modelo_Por_Id(_lng_id, false, false, false);

                        // The existence check goes through Obtener_Modelo_Por_Id, so it also
                        // matches rows that are already soft-deleted.
                        if (mdl_CTA_PredefinidosCabeceras != null)
                        {
                            // Comprobamos si se puede borrar fisicamente
                            try
                            {
                                // A physical DELETE is tried first; the trace record follows it
                                // only if the DELETE succeeded.
                                string str_SQL = " DELETE FROM  CTA_PredefinidosCabeceras WHERE id=@id";
                                object[] arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                                obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                                // GUARDAMOS LA TRAZABILIDAD
                                Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PredefinidosCabeceras), null, mdl_CTA_PredefinidosCabeceras, Enumerados.G_ENUM_TIPOACCION.ELIMINAR, obj_Selsaro_Entities);
                            }
                            catch (Exception ex)
                            {
                                // GetBaseException reaches the innermost exception, so a
                                // SqlException wrapped by Entity Framework is still found.
                                SqlException mdsql = ex.GetBaseException() as SqlException;
                                if (mdsql != null)
                                {
                                    if (mdsql.Errors.Count > 0)
                                    {
                                        // Only the first error's number is checked. Number 547,
                                        // SQL Server's constraint-conflict error (for example a
                                        // row still referenced elsewhere), switches to the soft
                                        // delete. Any other number, or an exception that is not a
                                        // SqlException, is rethrown and wrapped by the outer
                                        // catch.
                                        switch (mdsql.Errors[0].Number)
                                        {
                                            case 547:
                                                bol_BorradoFisico = true;
                                                break;
                                            default:
                                                throw;
                                        }
                                    }
                                }
                                else
                                {
                                    throw;
                                }
                            }
                        }

                        if (bol_BorradoFisico)
                        {
                            // Stamps local DateTime.Now instead of removing the row. The listing,
                            // F3, Obtener and Volcado queries then skip it because they require
                            // fechaBorrado IS null.
                            string str_SQL = " UPDATE CTA_PredefinidosCabeceras SET fechaBorrado=@fechaBorrado  WHERE id=@id";
                            object[] arr_Parametros = new object[] { new SqlParameter("@fechaBorrado", DateTime.Now), new SqlParameter("@id", _lng_id) };

                            obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);

                            // GUARDAMOS LA TRAZABILIDAD
                            Datos_Generales.USR_Trazabilidad_Grabar(typeof(CTA_PredefinidosCabeceras), null, mdl_CTA_PredefinidosCabeceras, Enumerados.G_ENUM_TIPOACCION.ELIMINAR, obj_Selsaro_Entities);
                        }

                        obj_Retorno.Id = mdl_CTA_PredefinidosCabeceras.id;
                        // Commits the transaction; it is reached only when no exception escaped
                        // the steps above.
                        obj_TransactionScope.Complete();
                    }
                    catch (Control_Errores ex)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        throw new Control_Errores("", ex, "CTA_PredefinidosCabeceras_Datos/Borrar");
                    }
                    finally
                    {
                        obj_Selsaro_Entities.Database.Connection.Close();
                        obj_Selsaro_Entities.Dispose();
                        obj_TransactionScope.Dispose();
                    }
                }

                return obj_Retorno;
            }

            /// <summary>
            /// Always returns null; this overload deletes nothing.
            /// </summary>
            public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
            {
                return null;
            }

            /// <summary>
            /// Always returns null; this overload deletes nothing.
            /// </summary>
            public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
            {
                return null;
            }
        #endregion

    }
}
